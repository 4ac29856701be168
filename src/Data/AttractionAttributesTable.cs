/*
 * Describes the attraction attributes table to the SubSonic schema layer, so that rows of name and
 * value pairs keyed by AttributeId map onto an AttractionAttribute class. The constructor builds
 * the full column list once, and nothing else in the type changes it afterwards.
 */
using System.Data;
using EventPlannerModule.External.SubSonic.DataProviders;
using EventPlannerModule.External.SubSonic.Schema;

namespace EventPlannerModule.Data
{
    public class AttractionAttributesTable : DatabaseTable
    {
        /// <summary>
        /// The physical table name is the DnnHelper.ObjectQualifier() result followed by the fixed
        /// name, and the schema name also comes from DnnHelper, so both follow the host settings.
        /// </summary>
        public AttractionAttributesTable(IDataProvider provider) : base(DnnHelper.ObjectQualifier() + "tblSelmeZaEventsAttractionAttributes", provider) {
            ClassName = "AttractionAttribute";
            SchemaName = DnnHelper.SchemaName();

            Columns.Add(new DatabaseColumn("AttributeId", this) {
                IsPrimaryKey = true,
                DataType = DbType.Int32,
                IsNullable = false,
                AutoIncrement = true,
                IsForeignKey = false,
	            MaxLength = 0
            });

            Columns.Add(new DatabaseColumn("AttractionId", this) {
                IsPrimaryKey = false,
                DataType = DbType.Int32,
                IsNullable = false,
                AutoIncrement = false,
                IsForeignKey = false,
	            MaxLength = 0
            });

            Columns.Add(new DatabaseColumn("Name", this) {
                IsPrimaryKey = false,
                DataType = DbType.String,
                IsNullable = false,
                AutoIncrement = false,
                IsForeignKey = false,
	            MaxLength = 255
            });

            // Value is the only nullable column here. Its MaxLength is -1, as with the long-text
            // columns of the other tables in these files.
            Columns.Add(new DatabaseColumn("Value", this) {
                IsPrimaryKey = false,
                DataType = DbType.String,
                IsNullable = true,
                AutoIncrement = false,
                IsForeignKey = false,
	            MaxLength = -1
            });
        }
    }
}
