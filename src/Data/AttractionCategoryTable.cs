/*
 * Schema description for the attraction-to-category link table, mapped onto the AttractionCategory
 * class: an identity Id plus two required integer ids.
 */
using System.Data;
using EventPlannerModule.External.SubSonic.DataProviders;
using EventPlannerModule.External.SubSonic.Schema;

namespace EventPlannerModule.Data
{
    public class AttractionCategoryTable : DatabaseTable
    {
        /// <summary>
        /// AttractionCategory's setters search their table's columns by the names Id, AttractionId
        /// and CategoryId, which are the same names given here.
        /// </summary>
        public AttractionCategoryTable(IDataProvider provider) : base(DnnHelper.ObjectQualifier() + "tblSelmeZaEventsAttractionCategory", provider) {
            ClassName = "AttractionCategory";
            SchemaName = DnnHelper.SchemaName();

            // Id is the only key column and auto-increments, so an insert takes its value from the
            // database.
            Columns.Add(new DatabaseColumn("Id", this) {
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

            Columns.Add(new DatabaseColumn("CategoryId", this) {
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
