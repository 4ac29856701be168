/*
 * Declares the wish-list table for the repository layer and maps it to MyWishList. Its name is
 * DnnHelper.ObjectQualifier() followed by the fixed name, and its schema comes from
 * DnnHelper.SchemaName(). Every column is non-null.
 */
using System.Data;
using EventPlannerModule.External.SubSonic.DataProviders;
using EventPlannerModule.External.SubSonic.Schema;

namespace EventPlannerModule.Data
{
    public class MyWishListTable : DatabaseTable
    {
        public MyWishListTable(IDataProvider provider) : base(DnnHelper.ObjectQualifier() + "tblSelmeZaEventsMyWishList", provider) {
            ClassName = "MyWishList";
            SchemaName = DnnHelper.SchemaName();

            // Id is an identity key, so the database generates it on insert and the caller never
            // supplies it.
            Columns.Add(new DatabaseColumn("Id", this) {
                IsPrimaryKey = true,
                DataType = DbType.Int32,
                IsNullable = false,
                AutoIncrement = true,
                IsForeignKey = false,
	            MaxLength = 0
            });

            // No foreign key is declared for UserId, so this schema does not tie it to a user row,
            // and the same holds for EventId.
            Columns.Add(new DatabaseColumn("UserId", this) {
                IsPrimaryKey = false,
                DataType = DbType.Int32,
                IsNullable = false,
                AutoIncrement = false,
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

            // StartDate and EndDate give the dates of the one occurrence that was wished for.
            // MyWishList.EventObject copies them onto the event it loads.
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
        }
    }
}
