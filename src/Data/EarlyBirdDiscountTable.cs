/*
 * Describes the EarlyBirdDiscount table to the SubSonic schema layer: its qualified name, its
 * schema and five non-null columns matching the EarlyBirdDiscount properties.
 */
using System.Data;
using EventPlannerModule.External.SubSonic.DataProviders;
using EventPlannerModule.External.SubSonic.Schema;

namespace EventPlannerModule.Data
{
    public class EarlyBirdDiscountTable : DatabaseTable
    {
        /// <summary>
        /// The name is the object qualifier plus the fixed table name, with the schema taken from
        /// the same helper.
        /// </summary>
        public EarlyBirdDiscountTable(IDataProvider provider) : base(DnnHelper.ObjectQualifier() + "tblSelmeZaEventsEarlyBirdDiscount", provider) {
            ClassName = "EarlyBirdDiscount";
            SchemaName = DnnHelper.SchemaName();

            // Id is the auto-increment primary key, so the database supplies it on insert.
            Columns.Add(new DatabaseColumn("Id", this) {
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

            // Discount is the only decimal column; MaxLength 0 is set here as on every column of
            // this table.
            Columns.Add(new DatabaseColumn("Discount", this) {
                IsPrimaryKey = false,
                DataType = DbType.Decimal,
                IsNullable = false,
                AutoIncrement = false,
                IsForeignKey = false,
	            MaxLength = 0
            });

            // The two window columns are non-null integers.
            Columns.Add(new DatabaseColumn("StartWindow", this) {
                IsPrimaryKey = false,
                DataType = DbType.Int32,
                IsNullable = false,
                AutoIncrement = false,
                IsForeignKey = false,
	            MaxLength = 0
            });

            Columns.Add(new DatabaseColumn("EndWindow", this) {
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
