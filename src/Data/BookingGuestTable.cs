/*
 * Schema description for booking guest rows, mapped onto a BookingGuest class. Each guest has an
 * identity GuestId, required bookingId and addressId values, and an optional SignUpQuestions text.
 */
using System.Data;
using EventPlannerModule.External.SubSonic.DataProviders;
using EventPlannerModule.External.SubSonic.Schema;

namespace EventPlannerModule.Data
{
    public class BookingGuestTable : DatabaseTable
    {
        public BookingGuestTable(IDataProvider provider) : base(DnnHelper.ObjectQualifier() + "tbl_EventPlanner_Bookings_Guests", provider) {
            ClassName = "BookingGuest";
            SchemaName = DnnHelper.SchemaName();

            // GuestId is the identity key, and the database fills it on insert.
            Columns.Add(new DatabaseColumn("GuestId", this) {
                IsPrimaryKey = true,
                DataType = DbType.Int32,
                IsNullable = false,
                AutoIncrement = true,
                IsForeignKey = false,
	            MaxLength = 0
            });

            // Both links to other rows are plain required integers; IsForeignKey is false, so this
            // schema declares no relation.
            Columns.Add(new DatabaseColumn("bookingId", this) {
                IsPrimaryKey = false,
                DataType = DbType.Int32,
                IsNullable = false,
                AutoIncrement = false,
                IsForeignKey = false,
	            MaxLength = 0
            });

            Columns.Add(new DatabaseColumn("addressId", this) {
                IsPrimaryKey = false,
                DataType = DbType.Int32,
                IsNullable = false,
                AutoIncrement = false,
                IsForeignKey = false,
	            MaxLength = 0
            });

            // SignUpQuestions is the only nullable column. Its MaxLength is -1, the same as the
            // other long-text columns in these tables.
            Columns.Add(new DatabaseColumn("SignUpQuestions", this) {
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
