/*
 * Describes one database table to the SubSonic schema layer so a repository can build queries for
 * records of class CustomEntity. It gives the table's name, its owning schema and four non-null
 * columns with their types and key flags.
 */
using System.Data;
using EventPlannerModule.External.SubSonic.DataProviders;
using EventPlannerModule.External.SubSonic.Schema;

namespace EventPlannerModule.Data
{
    public class CustomEntityTable : DatabaseTable
    {
        /// <summary>
        /// The physical name is the object qualifier followed by the fixed table name, so a
        /// qualifier of "dnn_" gives "dnn_tblSelmeZaEventsCustomEntity".
        /// </summary>
        public CustomEntityTable(IDataProvider provider) : base(DnnHelper.ObjectQualifier() + "tblSelmeZaEventsCustomEntity", provider) {
            ClassName = "CustomEntity";
            SchemaName = DnnHelper.SchemaName();

            // EntityId is the only key column and is auto-increment, so inserts leave its value to
            // the database.
            Columns.Add(new DatabaseColumn("EntityId", this) {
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

            Columns.Add(new DatabaseColumn("EntityName", this) {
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
        }
    }
}
