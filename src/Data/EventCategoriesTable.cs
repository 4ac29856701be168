/*
 * Describes the event category table to the bundled SubSonic schema layer: its real name, schema
 * and each column's type, nullability, key and length. Init in SiteSqlServerDB adds an instance of
 * it to the provider's schema, and queries then use these columns to map rows to the EventCategory
 * type. Each column also gets an instance property returning its IColumn and a static property
 * returning its name as text.
 */
using System;
using System.Data;
using EventPlannerModule.External.SubSonic.DataProviders;
using EventPlannerModule.External.SubSonic.Schema;

namespace EventPlannerModule.Data{
    ///<summary>
    /// Table Based Class
    ///</summary>

    #region EventCategoriesTable

    public class EventCategoriesTable: DatabaseTable {
        
        /// <summary>
        /// The real table name is the object qualifier plus a fixed name, so with qualifier "dnn_"
        /// the table is "dnn_tblNaDevEventCategories"; the qualifier must be read before the base
        /// constructor runs, which is why it is built inline here.
        /// </summary>
        public EventCategoriesTable(IDataProvider provider):base(DnnHelper.ObjectQualifier() + "tblNaDevEventCategories",provider){
            // Links this table definition to the EventCategory entity name used by the Query
            // properties.
            ClassName = "EventCategory";
            SchemaName = DnnHelper.SchemaName();
            
            // The single primary key; AutoIncrement marks it as generated by the database, so
            // inserts are not expected to supply it. MaxLength 0 is used for every non-string
            // column.
            Columns.Add(new DatabaseColumn("categoryId", this) {
                IsPrimaryKey = true,
                DataType = DbType.Int32,
                IsNullable = false,
                AutoIncrement = true,
                IsForeignKey = false,
	            MaxLength = 0
            });
            
            // Required text, limited to 255 characters.
            Columns.Add(new DatabaseColumn("categoryName", this) {
                IsPrimaryKey = false,
                DataType = DbType.String,
                IsNullable = false,
                AutoIncrement = false,
                IsForeignKey = false,
	            MaxLength = 255
            });
            
            // Required integer, so every category row carries a module id.
            Columns.Add(new DatabaseColumn("moduleId", this) {
                IsPrimaryKey = false,
                DataType = DbType.Int32,
                IsNullable = false,
                AutoIncrement = false,
                IsForeignKey = false,
	            MaxLength = 0
            });
            
            Columns.Add(new DatabaseColumn("isActive", this) {
                IsPrimaryKey = false,
                DataType = DbType.Boolean,
                IsNullable = false,
                AutoIncrement = false,
                IsForeignKey = false,
	            MaxLength = 0
            });
            
            // Optional text of at most 50 characters; eventFontColor below has the same limits.
            Columns.Add(new DatabaseColumn("eventColor", this) {
                IsPrimaryKey = false,
                DataType = DbType.String,
                IsNullable = true,
                AutoIncrement = false,
                IsForeignKey = false,
	            MaxLength = 50
            });
            
            Columns.Add(new DatabaseColumn("eventFontColor", this) {
                IsPrimaryKey = false,
                DataType = DbType.String,
                IsNullable = true,
                AutoIncrement = false,
                IsForeignKey = false,
	            MaxLength = 50
            });
            
            // Optional integer; it is not marked as a foreign key, so the schema layer records no
            // link to another table for it.
            Columns.Add(new DatabaseColumn("parentId", this) {
                IsPrimaryKey = false,
                DataType = DbType.Int32,
                IsNullable = true,
                AutoIncrement = false,
                IsForeignKey = false,
	            MaxLength = 0
            });
            
            Columns.Add(new DatabaseColumn("dnnRoleId", this) {
                IsPrimaryKey = false,
                DataType = DbType.Int32,
                IsNullable = true,
                AutoIncrement = false,
                IsForeignKey = false,
	            MaxLength = 0
            });
            
            // Required flag; its name is cased differently from the other columns and must match
            // the database column exactly.
            Columns.Add(new DatabaseColumn("ExcludeFromSearchFilters", this) {
                IsPrimaryKey = false,
                DataType = DbType.Boolean,
                IsNullable = false,
                AutoIncrement = false,
                IsForeignKey = false,
	            MaxLength = 0
            });
            
        }
        
        
        /// <summary>
        /// Instance accessors fetch the column object by the same name given in the constructor, so
        /// a renamed column has to change in both places.
        /// </summary>
        public IColumn categoryId {
            get {
                return this.GetColumn("categoryId");
            }
        }
			
		/// <summary>
		/// Static name accessors give the column name as text for building queries without a table
		/// instance.
		/// </summary>
		public static string categoryIdColumn {
			get {
				return "categoryId";
			}
		}
			
        public IColumn categoryName {
            get {
                return this.GetColumn("categoryName");
            }
        }
			
		public static string categoryNameColumn {
			get {
				return "categoryName";
			}
		}
			
        public IColumn moduleId {
            get {
                return this.GetColumn("moduleId");
            }
        }
			
		public static string moduleIdColumn {
			get {
				return "moduleId";
			}
		}
			
        public IColumn isActive {
            get {
                return this.GetColumn("isActive");
            }
        }
			
		public static string isActiveColumn {
			get {
				return "isActive";
			}
		}
			
        public IColumn eventColor {
            get {
                return this.GetColumn("eventColor");
            }
        }
			
		public static string eventColorColumn {
			get {
				return "eventColor";
			}
		}
			
        public IColumn eventFontColor {
            get {
                return this.GetColumn("eventFontColor");
            }
        }
			
		public static string eventFontColorColumn {
			get {
				return "eventFontColor";
			}
		}
			
        public IColumn parentId {
            get {
                return this.GetColumn("parentId");
            }
        }
			
		public static string parentIdColumn {
			get {
				return "parentId";
			}
		}
			
        public IColumn dnnRoleId {
            get {
                return this.GetColumn("dnnRoleId");
            }
        }
			
		public static string dnnRoleIdColumn {
			get {
				return "dnnRoleId";
			}
		}
			
        public IColumn ExcludeFromSearchFilters {
            get {
                return this.GetColumn("ExcludeFromSearchFilters");
            }
        }
			
		public static string ExcludeFromSearchFiltersColumn {
			get {
				return "ExcludeFromSearchFilters";
			}
		}
			
        
    }

    #endregion
}
