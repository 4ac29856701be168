/*
 * Describes the CustomEventAttribute table to the SubSonic schema layer: its qualified name, its
 * schema and six non-null columns. The column names and types line up with the
 * CustomEventAttribute class's properties.
 */
using System.Data;
using EventPlannerModule.External.SubSonic.DataProviders;
using EventPlannerModule.External.SubSonic.Schema;

namespace EventPlannerModule.Data
{
    public class CustomEventAttributeTable : DatabaseTable
    {
        /// <summary>
        /// The object qualifier is prepended to the fixed name, so "dnn_" yields
        /// "dnn_tblSelmeZaEventsCustomEventAttribute".
        /// </summary>
        public CustomEventAttributeTable(IDataProvider provider) : base(DnnHelper.ObjectQualifier() + "tblSelmeZaEventsCustomEventAttribute", provider) {
            ClassName = "CustomEventAttribute";
            SchemaName = DnnHelper.SchemaName();

            // Id is the sole primary key and auto-increments, so inserts do not supply it.
            Columns.Add(new DatabaseColumn("Id", this) {
                IsPrimaryKey = true,
                DataType = DbType.Int32,
                IsNullable = false,
                AutoIncrement = true,
                IsForeignKey = false,
	            MaxLength = 0
            });

            Columns.Add(new DatabaseColumn("ModuleId", this) {
                IsPrimaryKey = false,
                DataType = DbType.Int32,
                IsNullable = false,
                AutoIncrement = false,
                IsForeignKey = false,
	            MaxLength = 0
            });

            // AttributeName is a non-null string limited to 255 characters.
            Columns.Add(new DatabaseColumn("AttributeName", this) {
                IsPrimaryKey = false,
                DataType = DbType.String,
                IsNullable = false,
                AutoIncrement = false,
                IsForeignKey = false,
	            MaxLength = 255
            });

            Columns.Add(new DatabaseColumn("SortOrder", this) {
                IsPrimaryKey = false,
                DataType = DbType.Int32,
                IsNullable = false,
                AutoIncrement = false,
                IsForeignKey = false,
	            MaxLength = 0
            });

            // SupportsFiltering and IsMandatory are both non-null booleans.
            Columns.Add(new DatabaseColumn("SupportsFiltering", this) {
                IsPrimaryKey = false,
                DataType = DbType.Boolean,
                IsNullable = false,
                AutoIncrement = false,
                IsForeignKey = false,
	            MaxLength = 0
            });

            Columns.Add(new DatabaseColumn("IsMandatory", this) {
                IsPrimaryKey = false,
                DataType = DbType.Boolean,
                IsNullable = false,
                AutoIncrement = false,
                IsForeignKey = false,
	            MaxLength = 0
            });
        }
    }
}
