/*
 * Declares, for the repository layer, the schema of the table that links events to supported
 * custom entity values. The table name is DnnHelper.ObjectQualifier() followed by the fixed name,
 * the schema comes from DnnHelper.SchemaName(), and all three columns are non-null Int32.
 */
using System.Data;
using EventPlannerModule.External.SubSonic.DataProviders;
using EventPlannerModule.External.SubSonic.Schema;

namespace EventPlannerModule.Data
{
    public class EventCustomEntitySupportedTable : DatabaseTable
    {
        public EventCustomEntitySupportedTable(IDataProvider provider) : base(DnnHelper.ObjectQualifier() + "tblSelmeZaEventsCustomEntitySupported", provider) {
            ClassName = "EventCustomEntitySupported";
            SchemaName = DnnHelper.SchemaName();

            // SupportedId is an identity key, so the database generates it on insert, and EventId
            // and EntityValueId are the only values a caller supplies.
            Columns.Add(new DatabaseColumn("SupportedId", this) {
                IsPrimaryKey = true,
                DataType = DbType.Int32,
                IsNullable = false,
                AutoIncrement = true,
                IsForeignKey = false,
	            MaxLength = 0
            });

            Columns.Add(new DatabaseColumn("EventId", this) {
                IsPrimaryKey = false,
                DataType = DbType.Int32,
                IsNullable = false,
                AutoIncrement = false,
                IsForeignKey = false,
	            MaxLength = 0
            });

            Columns.Add(new DatabaseColumn("EntityValueId", this) {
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
