/*
 * Active-record class for rows of the CustomEntityValue table, holding each row's column values, a
 * repository and a list of columns changed since loading. Static SingleOrDefault and All read
 * through a fresh repository from GetRepo. The instance methods Save, Add, Update and Delete write
 * through the repository that the constructor picked. A setter records its column only when the
 * value changes on a record marked loaded, and Update writes only while that list has entries. A
 * connection string of "test" swaps the database repository for one shared TestRepository.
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
	/// Table: tblSelmeZaEventsCustomEntityValue
	/// Primary Key: Id
	/// </summary>
    public class CustomEntityValue : IActiveRecord
    {
	    #region ' Design time repositories and test helpers '
		/// <summary>
		/// Shared by every instance and by GetRepo, and built once on first need by SetTestRepo.
		/// </summary>
		private static TestRepository<CustomEntityValue> _testRepo;
		private IRepository<CustomEntityValue> _repo;
		private ITable tbl;
		private bool _isNew;
		private bool _isLoaded;
		/// <summary>
		/// Holds the columns set since the record was marked loaded, each at most once; Update
		/// empties it after writing.
		/// </summary>
		private List<IColumn> _dirtyColumns;
		private SiteSqlServerDB _db;
	    private static void SetTestRepo() {
		    _testRepo = _testRepo ?? new TestRepository<CustomEntityValue>(new SiteSqlServerDB());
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
			// Test mode depends only on the connection string, matched without regard to case, so
			// "TEST" also selects it.
			TestMode = _db.DataProvider.ConnectionString.Equals("test", StringComparison.InvariantCultureIgnoreCase);
			_dirtyColumns = new List<IColumn>();
			if (TestMode) {
				SetTestRepo();
				_repo = _testRepo;
			}
			else
				_repo = new SubSonicRepository<CustomEntityValue>(_db);
			// Setters look up their column in tbl, so tbl must be set before any property is
			// assigned.
			tbl = _repo.GetTable();
            // A fresh object counts as new, so Save inserts it.
            SetIsNew(true);
        }

        public CustomEntityValue() {
			_db = new SiteSqlServerDB();
            Init();
		}

        /// <summary>
        /// Builds a new database object on each call and returns the shared test repository when
        /// that object reports test mode.
        /// </summary>
        internal static IRepository<CustomEntityValue> GetRepo() {
            var db = new SiteSqlServerDB();
            if (db.TestMode) {
                SetTestRepo();
                return _testRepo;
            }
            return new SubSonicRepository<CustomEntityValue>(db);
        }

        /// <summary>
        /// Returns null when nothing matches. Otherwise it takes the first match without checking
        /// for more, and marks it loaded and not new, so later setters record changes and Save
        /// updates rather than inserts.
        /// </summary>
        public static CustomEntityValue SingleOrDefault(Expression<Func<CustomEntityValue, bool>> expression) {
            var results = GetRepo().Find(expression);
			CustomEntityValue single = null;
            if (results.Count() > 0) {
				single = results.ToList()[0];
                single.SetIsLoaded(true);
                single.SetIsNew(false);
            }
            return single;
        }

        public static IQueryable<CustomEntityValue> All() {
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
			    // Assigning the value already held does nothing, and a record not marked loaded
			    // never gains dirty columns.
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

		[System.Xml.Serialization.XmlAttribute("EntityValue")]
        [Bindable(true)]
        public string EntityValue {
		    get {
			    return this._EntityValue;
			}
			set {
			    if (this._EntityValue != value) {
                    this._EntityValue = value;
				    IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == "EntityValue");
                    if (col != null) {
                        if (!_dirtyColumns.Any(x => x.Name == col.Name))
				            if (this._isLoaded)
					            _dirtyColumns.Add(col);
                    }
			    }
            }
        }
		private string _EntityValue;

		[System.Xml.Serialization.XmlAttribute("SortOrder")]
        [Bindable(true)]
        public int SortOrder {
		    get {
			    return this._SortOrder;
			}
			set {
			    // On a loaded record, setting SortOrder from 3 to 5 lists the column. Setting it
			    // back to 3 changes the field but finds the column already listed, so the list
			    // keeps one entry and Update still writes the row.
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

		[System.Xml.Serialization.XmlAttribute("DefaultSelected")]
        [Bindable(true)]
        public bool DefaultSelected {
		    get {
			    return this._DefaultSelected;
			}
			set {
			    if (this._DefaultSelected != value) {
                    this._DefaultSelected = value;
				    IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == "DefaultSelected");
                    if (col != null) {
                        if (!_dirtyColumns.Any(x => x.Name == col.Name))
				            if (this._isLoaded)
					            _dirtyColumns.Add(col);
                    }
			    }
            }
        }
		private bool _DefaultSelected;
	    #endregion


	    #region ' Saving / Deleting '
        public void Update() {
		    Update(_db.DataProvider);
		}

        public void Update(IDataProvider provider) {
            // The list is emptied only after the repository call returns, so an update that throws
            // leaves it as it was.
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
            // The new flag drops only after the insert returns, so an insert that throws leaves
            // the record new and a later Save inserts again.
            _repo.Add(this, provider);
		    this.SetIsNew(false);
		}

        public void Save() {
		    Save(_db.DataProvider);
		}

        public void Save(IDataProvider provider) {
            // New records go to Add; all others go to Update, which does nothing when no column is
            // dirty.
            if (this._isNew)
                Add(provider);
            else
                Update(provider);
		}

		public void Delete() {
            // Deletes the row whose key equals Id through this instance's repository.
            _repo.Delete(this.KeyValue());
        }
	    #endregion

    }
}
