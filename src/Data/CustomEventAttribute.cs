/*
 * Active-record class for custom event attributes defined per module. Each instance picks a
 * repository at construction, and static SingleOrDefault and All read rows through a fresh
 * repository. Save, Add, Update and Delete write through the instance's own repository, and Update
 * is skipped unless some column was changed after the record was marked loaded. The attribute's
 * values on events are reached only through a name built from the attribute Id. GetAttributeValues
 * reads those values, and DeleteCustomAttributeValues removes one value and then clears the module
 * cache.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using EventPlannerModule.External.SubSonic.DataProviders;
using EventPlannerModule.External.SubSonic.Schema;
using EventPlannerModule.External.SubSonic.Repository;

namespace EventPlannerModule.Data
{
	/// <summary>
	/// Table: tblSelmeZaEventsCustomEventAttribute
	/// Primary Key: Id
	/// </summary>
    public class CustomEventAttribute : IActiveRecord
    {
	    #region ' Design time repositories and test helpers '
		/// <summary>
		/// One TestRepository serves every instance and GetRepo while in test mode, created lazily
		/// through the null-coalescing assignment in SetTestRepo.
		/// </summary>
		private static TestRepository<CustomEventAttribute> _testRepo;
		private IRepository<CustomEventAttribute> _repo;
		private ITable tbl;
		private bool _isNew;
		private bool _isLoaded;
		/// <summary>
		/// Each changed column appears here at most once, and only for records marked loaded.
		/// </summary>
		private List<IColumn> _dirtyColumns;
		private SiteSqlServerDB _db;
	    private static void SetTestRepo() {
		    _testRepo = _testRepo ?? new TestRepository<CustomEventAttribute>(new SiteSqlServerDB());
	    }

		public bool IsNew() {
			return _isNew;
		}

		public void SetIsLoaded(bool isLoaded) {
			_isLoaded = isLoaded;
		}

		public void SetIsNew(bool isNew) {
			_isNew = isNew;
		}

		public bool IsLoaded() {
			return _isLoaded;
		}

		public List<IColumn> GetDirtyColumns() {
			return _dirtyColumns;
		}

		public bool TestMode = false;
	    #endregion

	    private void Init() {
			// A connection string equal to "test" in any letter case routes every call to the
			// shared test repository.
			TestMode = _db.DataProvider.ConnectionString.Equals("test", StringComparison.InvariantCultureIgnoreCase);
			_dirtyColumns = new List<IColumn>();
			if (TestMode) {
				SetTestRepo();
				_repo = _testRepo;
			}
			else
				_repo = new SubSonicRepository<CustomEventAttribute>(_db);
			// Must run before any property setter, because setters search tbl for their column by
			// name.
			tbl = _repo.GetTable();
            // Marks the object new, so the first Save becomes an insert.
            SetIsNew(true);
        }

        public CustomEventAttribute() {
			_db = new SiteSqlServerDB();
            Init();
		}

        /// <summary>
        /// Creates a new database object per call, so each static read gets its own repository
        /// unless test mode returns the shared one.
        /// </summary>
        internal static IRepository<CustomEventAttribute> GetRepo() {
            var db = new SiteSqlServerDB();
            if (db.TestMode) {
                SetTestRepo();
                return _testRepo;
            }
            return new SubSonicRepository<CustomEventAttribute>(db);
        }

        /// <summary>
        /// Null means no row matched. When rows match, only the first is kept; it is flagged loaded
        /// so setters begin tracking, and flagged not new so Save takes the update path.
        /// </summary>
        public static CustomEventAttribute SingleOrDefault(Expression<Func<CustomEventAttribute, bool>> expression) {
            var results = GetRepo().Find(expression);
			CustomEventAttribute single = null;
            if (results.Count() > 0) {
				single = results.ToList()[0];
                single.SetIsLoaded(true);
                single.SetIsNew(false);
            }
            return single;
        }

        public static IQueryable<CustomEventAttribute> All() {
            return GetRepo().GetAll();
        }

        public object KeyValue() {
            return this.Id;
        }

		#region ' Columns '

		[System.Xml.Serialization.XmlAttribute("Id")]
        [Bindable(true)]
        public int Id {
		    get {
			    return this._Id;
			}
			set {
			    // On a loaded record, changing ModuleId or any other column from one value to
			    // another adds that column once; repeating the same value changes nothing.
			    if (this._Id != value) {
                    this._Id = value;
				    IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == "Id");
                    if (col != null) {
                        if (!_dirtyColumns.Any(x => x.Name == col.Name))
				            if (this._isLoaded)
					            _dirtyColumns.Add(col);
                    }
			    }
            }
        }
		private int _Id;

		[System.Xml.Serialization.XmlAttribute("ModuleId")]
        [Bindable(true)]
        public int ModuleId {
		    get {
			    return this._ModuleId;
			}
			set {
			    if (this._ModuleId != value) {
                    this._ModuleId = value;
				    IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == "ModuleId");
                    if (col != null) {
                        if (!_dirtyColumns.Any(x => x.Name == col.Name))
				            if (this._isLoaded)
					            _dirtyColumns.Add(col);
                    }
			    }
            }
        }
		private int _ModuleId;

		[System.Xml.Serialization.XmlAttribute("AttributeName")]
        [Bindable(true)]
        public string AttributeName {
		    get {
			    return this._AttributeName;
			}
			set {
			    // String comparison is by value, so assigning an equal string leaves the column
			    // unmarked.
			    if (this._AttributeName != value) {
                    this._AttributeName = value;
				    IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == "AttributeName");
                    if (col != null) {
                        if (!_dirtyColumns.Any(x => x.Name == col.Name))
				            if (this._isLoaded)
					            _dirtyColumns.Add(col);
                    }
			    }
            }
        }
		private string _AttributeName;

		[System.Xml.Serialization.XmlAttribute("SortOrder")]
        [Bindable(true)]
        public int SortOrder {
		    get {
			    return this._SortOrder;
			}
			set {
			    if (this._SortOrder != value) {
                    this._SortOrder = value;
				    IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == "SortOrder");
                    if (col != null) {
                        if (!_dirtyColumns.Any(x => x.Name == col.Name))
				            if (this._isLoaded)
					            _dirtyColumns.Add(col);
                    }
			    }
            }
        }
		private int _SortOrder;

		[System.Xml.Serialization.XmlAttribute("SupportsFiltering")]
        [Bindable(true)]
        public bool SupportsFiltering {
		    get {
			    return this._SupportsFiltering;
			}
			set {
			    if (this._SupportsFiltering != value) {
                    this._SupportsFiltering = value;
				    IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == "SupportsFiltering");
                    if (col != null) {
                        if (!_dirtyColumns.Any(x => x.Name == col.Name))
				            if (this._isLoaded)
					            _dirtyColumns.Add(col);
                    }
			    }
            }
        }
		private bool _SupportsFiltering;

		[System.Xml.Serialization.XmlAttribute("IsMandatory")]
        [Bindable(true)]
        public bool IsMandatory {
		    get {
			    return this._IsMandatory;
			}
			set {
			    if (this._IsMandatory != value) {
                    this._IsMandatory = value;
				    IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == "IsMandatory");
                    if (col != null) {
                        if (!_dirtyColumns.Any(x => x.Name == col.Name))
				            if (this._isLoaded)
					            _dirtyColumns.Add(col);
                    }
			    }
            }
        }
		private bool _IsMandatory;
	    #endregion


	    #region ' Saving / Deleting '
        public void Update() {
		    Update(_db.DataProvider);
		}

        public void Update(IDataProvider provider) {
            // With an empty dirty list this returns without touching the database; the list is
            // cleared only after the repository update returns.
            if (this._dirtyColumns.Count > 0) {
			    _repo.Update(this, provider);
                this._dirtyColumns.Clear();
		    }
		}

        public void Add() {
		    Add(_db.DataProvider);
		}

        /// <summary>
        /// Inserts a record; the repository writes the new identity into the key.
        /// </summary>
        public void Add(IDataProvider provider) {
            // Clears the new flag only once the insert has returned, so a failed insert stays new.
            _repo.Add(this, provider);
		    this.SetIsNew(false);
		}

        public void Save() {
		    Save(_db.DataProvider);
		}

        public void Save(IDataProvider provider) {
            // Chooses insert or update from the new flag alone.
            if (this._isNew)
                Add(provider);
            else
                Update(provider);
		}

		public void Delete() {
            // Deletes by KeyValue, which is Id.
            _repo.Delete(this.KeyValue());
        }
	    #endregion

        /// <summary>
        /// The name under which an event keeps its value of the custom attribute (an EventAttribute row).
        /// </summary>
        public static string AttributeNameFormatted(int id) {
            // For Id 7 this gives "EVENT_CUSTOM_ATTRIBUTE_7".
            return string.Format("EVENT_CUSTOM_ATTRIBUTE_{0}", id);
        }

        /// <summary>
        /// The distinct values the module's events give this attribute.
        /// </summary>
        public List<AttributeFilterDto> GetAttributeValues() {
            // Uses this record's Id, so an unsaved record with Id 0 asks for
            // "EVENT_CUSTOM_ATTRIBUTE_0".
            return EventPlannerModule.BLL.SqlDataProvider.GetAllAttributeValues(AttributeNameFormatted(this.Id));
        }

        /// <summary>
        /// Takes one value of the attribute off every event that has it.
        /// </summary>
        public static void DeleteCustomAttributeValues(string value, int id, int tabModuleId, int moduleId) {
            // Removes the value first so that the cache cleared next is rebuilt without it.
            EventPlannerModule.BLL.SqlDataProvider.DeleteCustomAttributeValues(value, AttributeNameFormatted(id));
            // The portal id comes from DotNetNuke's current portal settings, while the tab module
            // and module ids come from the caller.
            EventPlannerModule.BLL.EventController.ClearModuleCache(tabModuleId, moduleId, DotNetNuke.Entities.Portals.PortalSettings.Current.PortalId);
        }
    }
}
