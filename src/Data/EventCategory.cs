/*
 * Active-record class for event category rows whose property names follow the database's
 * lower-camel column names. Each instance picks a repository at construction, and static All
 * returns rows through a fresh repository from GetRepo. Setters add a changed column to a list
 * that GetDirtyColumns exposes, but only on records marked loaded through SetIsLoaded. Two
 * columns, parentId and dnnRoleId, are nullable integers, and setting them follows nullable
 * comparison rules.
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
	/// Table: tblNaDevEventCategories
	/// Primary Key: categoryId
	/// </summary>
    public class EventCategory : IActiveRecord
    {
	    #region ' Design time repositories and test helpers '
		/// <summary>
		/// One test repository is shared by all instances and GetRepo, created on first use.
		/// </summary>
		private static TestRepository<EventCategory> _testRepo;
		private IRepository<EventCategory> _repo;
		private ITable tbl;
		private bool _isNew;
		private bool _isLoaded;
		/// <summary>
		/// Filled by setters only after SetIsLoaded(true), and holds each column name once.
		/// </summary>
		private List<IColumn> _dirtyColumns;
		private SiteSqlServerDB _db;
	    private static void SetTestRepo() {
		    _testRepo = _testRepo ?? new TestRepository<EventCategory>(new SiteSqlServerDB());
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
			// Any letter case of "test" as the connection string turns on test mode.
			TestMode = _db.DataProvider.ConnectionString.Equals("test", StringComparison.InvariantCultureIgnoreCase);
			_dirtyColumns = new List<IColumn>();
			if (TestMode) {
				SetTestRepo();
				_repo = _testRepo;
			}
			else
				_repo = new SubSonicRepository<EventCategory>(_db);
			// Setters depend on tbl to find their column, so it is set here before any property
			// can be assigned.
			tbl = _repo.GetTable();
            // A newly built category starts out flagged new.
            SetIsNew(true);
        }

        public EventCategory() {
			_db = new SiteSqlServerDB();
            Init();
		}

        /// <summary>
        /// A new database object per call decides between the shared test repository and a new
        /// SubSonic repository.
        /// </summary>
        internal static IRepository<EventCategory> GetRepo() {
            var db = new SiteSqlServerDB();
            if (db.TestMode) {
                SetTestRepo();
                return _testRepo;
            }
            return new SubSonicRepository<EventCategory>(db);
        }

        /// <summary>
        /// Reads every category row through the repository chosen by GetRepo.
        /// </summary>
        public static IQueryable<EventCategory> All() {
            return GetRepo().GetAll();
        }

		#region ' Columns '

		[System.Xml.Serialization.XmlAttribute("categoryId")]
        [Bindable(true)]
        public int categoryId {
		    get {
			    return this._categoryId;
			}
			set {
			    // Setting categoryId to the value it already holds does nothing; a different value
			    // marks the column on a loaded record.
			    if (this._categoryId != value) {
                    this._categoryId = value;
				    IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == "categoryId");
                    if (col != null) {
                        if (!_dirtyColumns.Any(x => x.Name == col.Name))
				            if (this._isLoaded)
					            _dirtyColumns.Add(col);
                    }
			    }
            }
        }
		private int _categoryId;

		[System.Xml.Serialization.XmlAttribute("categoryName")]
        [Bindable(true)]
        public string categoryName {
		    get {
			    return this._categoryName;
			}
			set {
			    // String fields compare by value, so assigning an equal name leaves the record
			    // clean.
			    if (this._categoryName != value) {
                    this._categoryName = value;
				    IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == "categoryName");
                    if (col != null) {
                        if (!_dirtyColumns.Any(x => x.Name == col.Name))
				            if (this._isLoaded)
					            _dirtyColumns.Add(col);
                    }
			    }
            }
        }
		private string _categoryName;

		[System.Xml.Serialization.XmlAttribute("moduleId")]
        [Bindable(true)]
        public int moduleId {
		    get {
			    return this._moduleId;
			}
			set {
			    if (this._moduleId != value) {
                    // On a loaded record, changing moduleId from 3 to 8 adds moduleId to the dirty
                    // list once, however many further changes follow.
                    this._moduleId = value;
				    IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == "moduleId");
                    if (col != null) {
                        if (!_dirtyColumns.Any(x => x.Name == col.Name))
				            if (this._isLoaded)
					            _dirtyColumns.Add(col);
                    }
			    }
            }
        }
		private int _moduleId;

		[System.Xml.Serialization.XmlAttribute("isActive")]
        [Bindable(true)]
        public bool isActive {
		    get {
			    return this._isActive;
			}
			set {
			    if (this._isActive != value) {
                    // Boolean columns mark dirty only on a real flip, such as true to false.
                    this._isActive = value;
				    IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == "isActive");
                    if (col != null) {
                        if (!_dirtyColumns.Any(x => x.Name == col.Name))
				            if (this._isLoaded)
					            _dirtyColumns.Add(col);
                    }
			    }
            }
        }
		private bool _isActive;

		[System.Xml.Serialization.XmlAttribute("eventColor")]
        [Bindable(true)]
        public string eventColor {
		    get {
			    return this._eventColor;
			}
			set {
			    if (this._eventColor != value) {
                    // eventColor and eventFontColor are plain strings with no format check in the
                    // setter.
                    this._eventColor = value;
				    IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == "eventColor");
                    if (col != null) {
                        if (!_dirtyColumns.Any(x => x.Name == col.Name))
				            if (this._isLoaded)
					            _dirtyColumns.Add(col);
                    }
			    }
            }
        }
		private string _eventColor;

		[System.Xml.Serialization.XmlAttribute("eventFontColor")]
        [Bindable(true)]
        public string eventFontColor {
		    get {
			    return this._eventFontColor;
			}
			set {
			    if (this._eventFontColor != value) {
                    this._eventFontColor = value;
				    IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == "eventFontColor");
                    if (col != null) {
                        if (!_dirtyColumns.Any(x => x.Name == col.Name))
				            if (this._isLoaded)
					            _dirtyColumns.Add(col);
                    }
			    }
            }
        }
		private string _eventFontColor;

		[System.Xml.Serialization.XmlAttribute("parentId")]
        [Bindable(true)]
        public int? parentId {
		    get {
			    return this._parentId;
			}
			set {
			    // Nullable comparison: null to null is no change, while null to 4 or 4 to null
			    // counts as a change and marks parentId on a loaded record.
			    if (this._parentId != value) {
                    this._parentId = value;
				    IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == "parentId");
                    if (col != null) {
                        if (!_dirtyColumns.Any(x => x.Name == col.Name))
				            if (this._isLoaded)
					            _dirtyColumns.Add(col);
                    }
			    }
            }
        }
		private int? _parentId;

		[System.Xml.Serialization.XmlAttribute("dnnRoleId")]
        [Bindable(true)]
        public int? dnnRoleId {
		    get {
			    return this._dnnRoleId;
			}
			set {
			    // dnnRoleId follows the same nullable rule, so clearing it to null is tracked like
			    // any other change.
			    if (this._dnnRoleId != value) {
                    this._dnnRoleId = value;
				    IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == "dnnRoleId");
                    if (col != null) {
                        if (!_dirtyColumns.Any(x => x.Name == col.Name))
				            if (this._isLoaded)
					            _dirtyColumns.Add(col);
                    }
			    }
            }
        }
		private int? _dnnRoleId;

		[System.Xml.Serialization.XmlAttribute("ExcludeFromSearchFilters")]
        [Bindable(true)]
        public bool ExcludeFromSearchFilters {
		    get {
			    return this._ExcludeFromSearchFilters;
			}
			set {
			    // ExcludeFromSearchFilters is tracked like the other boolean columns.
			    if (this._ExcludeFromSearchFilters != value) {
                    this._ExcludeFromSearchFilters = value;
				    IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == "ExcludeFromSearchFilters");
                    if (col != null) {
                        if (!_dirtyColumns.Any(x => x.Name == col.Name))
				            if (this._isLoaded)
					            _dirtyColumns.Add(col);
                    }
			    }
            }
        }
		private bool _ExcludeFromSearchFilters;
	    #endregion


    }
}
