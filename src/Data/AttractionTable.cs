/*
 * Schema description for the attractions table, mapped onto an Attraction class. It holds an
 * identity AttractionId, the owning ModuleId and PortalId, a required name, optional address and
 * contact text, long summary and description text, coordinates, two image references, opening
 * hours and two required flags. The constructor fills the column list once, in the order shown,
 * and nothing else in the type alters it.
 */
using System.Data;
using EventPlannerModule.External.SubSonic.DataProviders;
using EventPlannerModule.External.SubSonic.Schema;

namespace EventPlannerModule.Data
{
    /// <summary>
    /// Derives from DatabaseTable, which owns the Columns collection filled below.
    /// </summary>
    public class AttractionTable : DatabaseTable
    {
        /// <summary>
        /// As in the other table classes here, the physical name is the DnnHelper.ObjectQualifier()
        /// result followed by the fixed name, and the schema name also comes from DnnHelper.
        /// </summary>
        public AttractionTable(IDataProvider provider) : base(DnnHelper.ObjectQualifier() + "tblSelmeZaEventsAttractions", provider) {
            ClassName = "Attraction";
            SchemaName = DnnHelper.SchemaName();

            // AttractionId is the only key column and auto-increments, so inserts take their value
            // from the database.
            Columns.Add(new DatabaseColumn("AttractionId", this) {
                IsPrimaryKey = true,
                DataType = DbType.Int32,
                IsNullable = false,
                AutoIncrement = true,
                IsForeignKey = false,
	            MaxLength = 0
            });

            // ModuleId is required, and so is PortalId at the end of the list, so every row
            // carries both.
            Columns.Add(new DatabaseColumn("ModuleId", this) {
                IsPrimaryKey = false,
                DataType = DbType.Int32,
                IsNullable = false,
                AutoIncrement = false,
                IsForeignKey = false,
	            MaxLength = 0
            });

            // AttractionName is the only required text column; every other string column here
            // accepts null.
            Columns.Add(new DatabaseColumn("AttractionName", this) {
                IsPrimaryKey = false,
                DataType = DbType.String,
                IsNullable = false,
                AutoIncrement = false,
                IsForeignKey = false,
	            MaxLength = 255
            });

            // OpeningTime and ClosingTime carry no day prefix, while the pairs further down are
            // prefixed Tue through Sun; no Mon-prefixed pair is declared. Each of these columns is
            // a nullable DateTime.
            Columns.Add(new DatabaseColumn("OpeningTime", this) {
                IsPrimaryKey = false,
                DataType = DbType.DateTime,
                IsNullable = true,
                AutoIncrement = false,
                IsForeignKey = false,
	            MaxLength = 0
            });

            // ClosingTime is stored apart from OpeningTime, and nothing in this schema requires it
            // to fall later.
            Columns.Add(new DatabaseColumn("ClosingTime", this) {
                IsPrimaryKey = false,
                DataType = DbType.DateTime,
                IsNullable = true,
                AutoIncrement = false,
                IsForeignKey = false,
	            MaxLength = 0
            });

            // The address parts Address1, Address2, City, Region and Country are each nullable
            // strings of up to 255 characters.
            Columns.Add(new DatabaseColumn("Address1", this) {
                IsPrimaryKey = false,
                DataType = DbType.String,
                IsNullable = true,
                AutoIncrement = false,
                IsForeignKey = false,
	            MaxLength = 255
            });

            // Address2 is optional even when Address1 is set; the schema does not link the two.
            Columns.Add(new DatabaseColumn("Address2", this) {
                IsPrimaryKey = false,
                DataType = DbType.String,
                IsNullable = true,
                AutoIncrement = false,
                IsForeignKey = false,
	            MaxLength = 255
            });

            // City, like the other address parts, is optional, so an attraction row can hold no
            // address at all.
            Columns.Add(new DatabaseColumn("City", this) {
                IsPrimaryKey = false,
                DataType = DbType.String,
                IsNullable = true,
                AutoIncrement = false,
                IsForeignKey = false,
	            MaxLength = 255
            });

            // Region is stored as free text, not as an id.
            Columns.Add(new DatabaseColumn("Region", this) {
                IsPrimaryKey = false,
                DataType = DbType.String,
                IsNullable = true,
                AutoIncrement = false,
                IsForeignKey = false,
	            MaxLength = 255
            });

            Columns.Add(new DatabaseColumn("Country", this) {
                IsPrimaryKey = false,
                DataType = DbType.String,
                IsNullable = true,
                AutoIncrement = false,
                IsForeignKey = false,
	            MaxLength = 255
            });

            // Zipcode and Telephone are shorter, with a MaxLength of 50 each.
            Columns.Add(new DatabaseColumn("Zipcode", this) {
                IsPrimaryKey = false,
                DataType = DbType.String,
                IsNullable = true,
                AutoIncrement = false,
                IsForeignKey = false,
	            MaxLength = 50
            });

            Columns.Add(new DatabaseColumn("Telephone", this) {
                IsPrimaryKey = false,
                DataType = DbType.String,
                IsNullable = true,
                AutoIncrement = false,
                IsForeignKey = false,
	            MaxLength = 50
            });

            // Summary uses MaxLength -1, as the other long-text columns in these tables do, unlike
            // the 255 limit on the address fields.
            Columns.Add(new DatabaseColumn("Summary", this) {
                IsPrimaryKey = false,
                DataType = DbType.String,
                IsNullable = true,
                AutoIncrement = false,
                IsForeignKey = false,
	            MaxLength = -1
            });

            // Description is nullable on its own, so a row may carry a Summary without a
            // Description.
            Columns.Add(new DatabaseColumn("Description", this) {
                IsPrimaryKey = false,
                DataType = DbType.String,
                IsNullable = true,
                AutoIncrement = false,
                IsForeignKey = false,
	            MaxLength = -1
            });

            // OwnerId is a nullable integer. Like every column in this table, it is not declared
            // as a foreign key.
            Columns.Add(new DatabaseColumn("OwnerId", this) {
                IsPrimaryKey = false,
                DataType = DbType.Int32,
                IsNullable = true,
                AutoIncrement = false,
                IsForeignKey = false,
	            MaxLength = 0
            });

            // Longitude and Latitude are nullable decimals. Their MaxLength is 0, as for the other
            // non-text columns, and no precision or scale is set here.
            Columns.Add(new DatabaseColumn("Longitude", this) {
                IsPrimaryKey = false,
                DataType = DbType.Decimal,
                IsNullable = true,
                AutoIncrement = false,
                IsForeignKey = false,
	            MaxLength = 0
            });

            Columns.Add(new DatabaseColumn("Latitude", this) {
                IsPrimaryKey = false,
                DataType = DbType.Decimal,
                IsNullable = true,
                AutoIncrement = false,
                IsForeignKey = false,
	            MaxLength = 0
            });

            // SocialMediaCode is the third column with a MaxLength of -1, after Summary and
            // Description.
            Columns.Add(new DatabaseColumn("SocialMediaCode", this) {
                IsPrimaryKey = false,
                DataType = DbType.String,
                IsNullable = true,
                AutoIncrement = false,
                IsForeignKey = false,
	            MaxLength = -1
            });

            // Two separate image references are kept, DnnImageUrl and ImageUrl, both nullable and
            // up to 255 characters; nothing in this schema ties one to the other.
            Columns.Add(new DatabaseColumn("DnnImageUrl", this) {
                IsPrimaryKey = false,
                DataType = DbType.String,
                IsNullable = true,
                AutoIncrement = false,
                IsForeignKey = false,
	            MaxLength = 255
            });

            Columns.Add(new DatabaseColumn("ImageUrl", this) {
                IsPrimaryKey = false,
                DataType = DbType.String,
                IsNullable = true,
                AutoIncrement = false,
                IsForeignKey = false,
	            MaxLength = 255
            });

            // From here on, each day from Tuesday to Sunday has an opening and a closing column,
            // both nullable DateTime, with the opening column added first.
            Columns.Add(new DatabaseColumn("TueOpeningTime", this) {
                IsPrimaryKey = false,
                DataType = DbType.DateTime,
                IsNullable = true,
                AutoIncrement = false,
                IsForeignKey = false,
	            MaxLength = 0
            });

            Columns.Add(new DatabaseColumn("TueClosingTime", this) {
                IsPrimaryKey = false,
                DataType = DbType.DateTime,
                IsNullable = true,
                AutoIncrement = false,
                IsForeignKey = false,
	            MaxLength = 0
            });

            Columns.Add(new DatabaseColumn("WedOpeningTime", this) {
                IsPrimaryKey = false,
                DataType = DbType.DateTime,
                IsNullable = true,
                AutoIncrement = false,
                IsForeignKey = false,
	            MaxLength = 0
            });

            Columns.Add(new DatabaseColumn("WedClosingTime", this) {
                IsPrimaryKey = false,
                DataType = DbType.DateTime,
                IsNullable = true,
                AutoIncrement = false,
                IsForeignKey = false,
	            MaxLength = 0
            });

            // Thursday uses the four-letter prefix Thur, while the other days use three letters.
            Columns.Add(new DatabaseColumn("ThurOpeningTime", this) {
                IsPrimaryKey = false,
                DataType = DbType.DateTime,
                IsNullable = true,
                AutoIncrement = false,
                IsForeignKey = false,
	            MaxLength = 0
            });

            Columns.Add(new DatabaseColumn("ThurClosingTime", this) {
                IsPrimaryKey = false,
                DataType = DbType.DateTime,
                IsNullable = true,
                AutoIncrement = false,
                IsForeignKey = false,
	            MaxLength = 0
            });

            Columns.Add(new DatabaseColumn("FriOpeningTime", this) {
                IsPrimaryKey = false,
                DataType = DbType.DateTime,
                IsNullable = true,
                AutoIncrement = false,
                IsForeignKey = false,
	            MaxLength = 0
            });

            Columns.Add(new DatabaseColumn("FriClosingTime", this) {
                IsPrimaryKey = false,
                DataType = DbType.DateTime,
                IsNullable = true,
                AutoIncrement = false,
                IsForeignKey = false,
	            MaxLength = 0
            });

            Columns.Add(new DatabaseColumn("SatOpeningTime", this) {
                IsPrimaryKey = false,
                DataType = DbType.DateTime,
                IsNullable = true,
                AutoIncrement = false,
                IsForeignKey = false,
	            MaxLength = 0
            });

            Columns.Add(new DatabaseColumn("SatClosingTime", this) {
                IsPrimaryKey = false,
                DataType = DbType.DateTime,
                IsNullable = true,
                AutoIncrement = false,
                IsForeignKey = false,
	            MaxLength = 0
            });

            Columns.Add(new DatabaseColumn("SunOpeningTime", this) {
                IsPrimaryKey = false,
                DataType = DbType.DateTime,
                IsNullable = true,
                AutoIncrement = false,
                IsForeignKey = false,
	            MaxLength = 0
            });

            // SunClosingTime ends the hours: twelve prefixed hour columns in all, plus the
            // unprefixed pair.
            Columns.Add(new DatabaseColumn("SunClosingTime", this) {
                IsPrimaryKey = false,
                DataType = DbType.DateTime,
                IsNullable = true,
                AutoIncrement = false,
                IsForeignKey = false,
	            MaxLength = 0
            });

            // RequiresModeration and IsArchived are the only boolean columns, and neither accepts
            // null, so each row holds a definite true or false for both.
            Columns.Add(new DatabaseColumn("RequiresModeration", this) {
                IsPrimaryKey = false,
                DataType = DbType.Boolean,
                IsNullable = false,
                AutoIncrement = false,
                IsForeignKey = false,
	            MaxLength = 0
            });

            Columns.Add(new DatabaseColumn("IsArchived", this) {
                IsPrimaryKey = false,
                DataType = DbType.Boolean,
                IsNullable = false,
                AutoIncrement = false,
                IsForeignKey = false,
	            MaxLength = 0
            });

            // PortalId is a required integer, so each attraction row records a portal alongside
            // its ModuleId.
            Columns.Add(new DatabaseColumn("PortalId", this) {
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
