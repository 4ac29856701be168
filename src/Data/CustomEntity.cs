/*
 * Active-record entity for custom entities that belong to a module, each with a name and a sort
 * order under an identity EntityId. It follows the same pattern as AttractionCategory: a
 * repository is picked at construction, setters record changed columns once the instance is marked
 * loaded, and Save calls Add for new instances or Update otherwise. SingleOrDefault returns
 * instances already marked loaded and not new, so edits to them get saved. An entity's values are
 * the CustomEntityValue rows that share its EntityId.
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
	/// Table: tblSelmeZaEventsCustomEntity
	/// Primary Key: EntityId
	/// </summary>
    public class CustomEntity : IActiveRecord
    {
	    #region ' Design time repositories and test helpers '
		/// <summary>
		/// Shared by all instances and static calls; SetTestRepo builds it once.
		/// </summary>
		private static TestRepository<CustomEntity> _testRepo;
		private IRepository<CustomEntity> _repo;
		private ITable tbl;
		private bool _isNew;
		private bool _isLoaded;
		private List<IColumn> _dirtyColumns;
		private SiteSqlServerDB _db;
	    private static void SetTestRepo() {
		    _testRepo = _testRepo ?? new TestRepository<CustomEntity>(new SiteSqlServerDB());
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

	    /// <summary>
	    /// Test mode is decided by a case-insensitive match of the connection string with "test".
	    /// tbl is fetched here because every setter reads it.
	    /// </summary>
	    private void Init() {
			TestMode = _db.DataProvider.ConnectionString.Equals("test", StringComparison.InvariantCultureIgnoreCase);
			_dirtyColumns = new List<IColumn>();
			if (TestMode) {
				SetTestRepo();
				_repo = _testRepo;
			}
			else
				_repo = new SubSonicRepository<CustomEntity>(_db);
			tbl = _repo.GetTable();
            SetIsNew(true);
        }

        public CustomEntity() {
			_db = new SiteSqlServerDB();
            Init();
		}

        internal static IRepository<CustomEntity> GetRepo() {
            var db = new SiteSqlServerDB();
            if (db.TestMode) {
                SetTestRepo();
                return _testRepo;
            }
            return new SubSonicRepository<CustomEntity>(db);
        }

        /// <summary>
        /// Returns the first match even if several rows match, and null when none do. Marking the
        /// result loaded and not new is what lets its setters record changes and makes Save call
        /// Update rather than Add.
        /// </summary>
        public static CustomEntity SingleOrDefault(Expression<Func<CustomEntity, bool>> expression) {
            var results = GetRepo().Find(expression);
			CustomEntity single = null;
            if (results.Count() > 0) {
				single = results.ToList()[0];
                single.SetIsLoaded(true);
                single.SetIsNew(false);
            }
            return single;
        }

        public static IQueryable<CustomEntity> All() {
            return GetRepo().GetAll();
        }

        /// <summary>
        /// Delete passes this key to the repository, so the row removed is the one whose EntityId
        /// the instance holds at that moment.
        /// </summary>
        public object KeyValue() {
            return this.EntityId;
        }

		#region ' Columns '

		[System.Xml.Serialization.XmlAttribute("EntityId")]
        [Bindable(true)]
        public int EntityId {
		    get {
			    return this._EntityId;
			}
			set {
			    if (this._EntityId != value) {
                    this._EntityId = value;
				    IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == "EntityId");
                    if (col != null) {
                        if (!_dirtyColumns.Any(x => x.Name == col.Name))
				            if (this._isLoaded)
					            _dirtyColumns.Add(col);
                    }
			    }
            }
        }
		private int _EntityId;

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

		[System.Xml.Serialization.XmlAttribute("EntityName")]
        [Bindable(true)]
        public string EntityName {
		    get {
			    return this._EntityName;
			}
			set {
			    if (this._EntityName != value) {
                    this._EntityName = value;
				    IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == "EntityName");
                    if (col != null) {
                        if (!_dirtyColumns.Any(x => x.Name == col.Name))
				            if (this._isLoaded)
					            _dirtyColumns.Add(col);
                    }
			    }
            }
        }
		private string _EntityName;

		[System.Xml.Serialization.XmlAttribute("SortOrder")]
        [Bindable(true)]
        public int SortOrder {
		    get {
			    return this._SortOrder;
			}
			set {
			    // As in each setter here, an equal value changes nothing. A new value marks the
			    // column dirty once, and only on a loaded instance. For example, an entity from
			    // SingleOrDefault whose SortOrder is set from 2 to 4 and then to 6 lists SortOrder
			    // once.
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
	    #endregion


	    #region ' Saving / Deleting '
        public void Update() {
		    Update(_db.DataProvider);
		}

        /// <summary>
        /// Skips the write when nothing is dirty, so an instance that was never marked loaded is
        /// never updated. The list is cleared after a write.
        /// </summary>
        public void Update(IDataProvider provider) {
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
            _repo.Add(this, provider);
		    // _isLoaded is not changed here, so after an insert further edits are not tracked
		    // unless SetIsLoaded(true) is called.
		    this.SetIsNew(false);
		}

        public void Save() {
		    Save(_db.DataProvider);
		}

        public void Save(IDataProvider provider) {
            if (this._isNew)
                Add(provider);
            else
                Update(provider);
		}

		public void Delete() {
            _repo.Delete(this.KeyValue());
        }
	    #endregion

        /// <summary>
        /// The query captures this instance and reads _EntityId only when it is enumerated, so it
        /// uses the key at that time. A key still at its default of 0 matches rows whose EntityId
        /// is 0.
        /// </summary>
        public IQueryable<CustomEntityValue> CustomEntityValues {
            get {
                return CustomEntityValue.GetRepo().GetAll().Where(items => items.EntityId == _EntityId);
            }
        }

        /// <summary>
        /// Filters to one module, sorts by SortOrder and breaks ties by EntityName. For example,
        /// (2,"B"), (1,"Z"), (1,"A") come back as A, Z, B. The result is a materialised list, so
        /// later table changes do not affect it.
        /// </summary>
        public static IList<CustomEntity> GetAllCustomEntities(int moduleId) {
            return All().Where(x => x.ModuleId == moduleId).OrderBy(x => x.SortOrder).ThenBy(x => x.EntityName).ToList();
        }
    }
}
