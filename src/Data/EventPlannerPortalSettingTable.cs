/*
 * Declares the per-portal settings table for the repository layer and maps it to
 * EventPlannerPortalSetting. The table name is DnnHelper.ObjectQualifier() followed by the fixed
 * name, and the schema comes from DnnHelper.SchemaName().
 */
using System.Data;
using EventPlannerModule.External.SubSonic.DataProviders;
using EventPlannerModule.External.SubSonic.Schema;

namespace EventPlannerModule.Data
{
    public class EventPlannerPortalSettingTable : DatabaseTable
    {
        public EventPlannerPortalSettingTable(IDataProvider provider) : base(DnnHelper.ObjectQualifier() + "tblSelmeZaEventsPortalSetting", provider) {
            ClassName = "EventPlannerPortalSetting";
            SchemaName = DnnHelper.SchemaName();

            // PortalId is the primary key but not an identity, so the caller supplies it, giving
            // at most one row per portal.
            Columns.Add(new DatabaseColumn("PortalId", this) {
                IsPrimaryKey = true,
                DataType = DbType.Int32,
                IsNullable = false,
                AutoIncrement = false,
                IsForeignKey = false,
	            MaxLength = 0
            });

            // May be null and holds up to 50 characters.
            Columns.Add(new DatabaseColumn("SearchStemmerFilter", this) {
                IsPrimaryKey = false,
                DataType = DbType.String,
                IsNullable = true,
                AutoIncrement = false,
                IsForeignKey = false,
	            MaxLength = 50
            });

            // Nullable, which matches the int? property, so a record can exist before any index
            // version is recorded.
            Columns.Add(new DatabaseColumn("LuceneIndexVersion", this) {
                IsPrimaryKey = false,
                DataType = DbType.Int32,
                IsNullable = true,
                AutoIncrement = false,
                IsForeignKey = false,
	            MaxLength = 0
            });

            // Not nullable and stored as Int32, because it holds the numeric value of
            // EventPlannerPortalSetting.SearchOperator.
            Columns.Add(new DatabaseColumn("LuceneDefaultOperator", this) {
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
