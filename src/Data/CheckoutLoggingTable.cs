/*
 * Schema description for checkout log rows, mapped onto a CheckoutLogging class. Each row holds an
 * identity loggingId, the bookingId it concerns and an optional logMessage text.
 */
using System.Data;
using EventPlannerModule.External.SubSonic.DataProviders;
using EventPlannerModule.External.SubSonic.Schema;

namespace EventPlannerModule.Data
{
    public class CheckoutLoggingTable : DatabaseTable
    {
        /// <summary>
        /// Unlike the other tables here, the fixed name has no tbl prefix; only the DnnHelper
        /// qualifier is put in front of it.
        /// </summary>
        public CheckoutLoggingTable(IDataProvider provider) : base(DnnHelper.ObjectQualifier() + "CheckoutLogging", provider) {
            ClassName = "CheckoutLogging";
            SchemaName = DnnHelper.SchemaName();

            Columns.Add(new DatabaseColumn("loggingId", this) {
                IsPrimaryKey = true,
                DataType = DbType.Int32,
                IsNullable = false,
                AutoIncrement = true,
                IsForeignKey = false,
	            MaxLength = 0
            });

            // bookingId is required but is not declared as a foreign key.
            Columns.Add(new DatabaseColumn("bookingId", this) {
                IsPrimaryKey = false,
                DataType = DbType.Int32,
                IsNullable = false,
                AutoIncrement = false,
                IsForeignKey = false,
	            MaxLength = 0
            });

            Columns.Add(new DatabaseColumn("logMessage", this) {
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
