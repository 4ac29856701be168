/*
 * Declares the recently-viewed table for the repository layer and maps it to the RecentlyViewed
 * class. Each row records an event occurrence viewed under a cookie id. The table name is
 * DnnHelper.ObjectQualifier() followed by the fixed name, and the schema comes from
 * DnnHelper.SchemaName().
 */
using System.Data;
using EventPlannerModule.External.SubSonic.DataProviders;
using EventPlannerModule.External.SubSonic.Schema;

namespace EventPlannerModule.Data
{
    public class RecentlyViewedTable : DatabaseTable
    {
        public RecentlyViewedTable(IDataProvider provider) : base(DnnHelper.ObjectQualifier() + "tblSelmeZaEventsRecentlyViewed", provider) {
            ClassName = "RecentlyViewed";
            SchemaName = DnnHelper.SchemaName();

            // Id is an identity key that the database generates on insert.
            Columns.Add(new DatabaseColumn("Id", this) {
                IsPrimaryKey = true,
                DataType = DbType.Int32,
                IsNullable = false,
                AutoIncrement = true,
                IsForeignKey = false,
	            MaxLength = 0
            });

            // Declared as eventId with a lower-case first letter, unlike EventId in the other
            // tables here. Code that matches column names by exact string must use this spelling.
            Columns.Add(new DatabaseColumn("eventId", this) {
                IsPrimaryKey = false,
                DataType = DbType.Int32,
                IsNullable = false,
                AutoIncrement = false,
                IsForeignKey = false,
	            MaxLength = 0
            });

            // StartDate and EndDate are non-null, so every row must carry the dates of a specific
            // occurrence.
            Columns.Add(new DatabaseColumn("StartDate", this) {
                IsPrimaryKey = false,
                DataType = DbType.DateTime,
                IsNullable = false,
                AutoIncrement = false,
                IsForeignKey = false,
	            MaxLength = 0
            });

            Columns.Add(new DatabaseColumn("EndDate", this) {
                IsPrimaryKey = false,
                DataType = DbType.DateTime,
                IsNullable = false,
                AutoIncrement = false,
                IsForeignKey = false,
	            MaxLength = 0
            });

            // CookieId is required and holds at most 50 characters.
            Columns.Add(new DatabaseColumn("CookieId", this) {
                IsPrimaryKey = false,
                DataType = DbType.String,
                IsNullable = false,
                AutoIncrement = false,
                IsForeignKey = false,
	            MaxLength = 50
            });

            // DateAdded is the only nullable column here, so a row may lack it.
            Columns.Add(new DatabaseColumn("DateAdded", this) {
                IsPrimaryKey = false,
                DataType = DbType.DateTime,
                IsNullable = true,
                AutoIncrement = false,
                IsForeignKey = false,
	            MaxLength = 0
            });
        }
    }
}
