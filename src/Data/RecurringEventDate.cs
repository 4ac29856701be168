/*
 * Represents one dated occurrence of an event, with an optional location and capacity, as an
 * active record with static query and delete helpers. Instances pick a repository in Init, and
 * static members get a fresh one from GetRepo. In both cases a shared test repository is used in
 * test mode. Setters mark changed columns dirty only while the loaded flag is set, and Save
 * inserts or updates depending on the new flag.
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
	/// Table: tblSelmeZaEventsRecurringEventDate
	/// Primary Key: Id
	/// </summary>
    public class RecurringEventDate : IActiveRecord
    {
	    #region ' Design time repositories and test helpers '
		/// <summary>
		/// Created lazily by SetTestRepo and then shared by every test-mode instance and by
		/// GetRepo.
		/// </summary>
		private static TestRepository<RecurringEventDate> _testRepo;
		private IRepository<RecurringEventDate> _repo;
		private ITable tbl;
		private bool _isNew;
		private bool _isLoaded;
		private List<IColumn> _dirtyColumns;
		private SiteSqlServerDB _db;
	    private static void SetTestRepo() {
		    _testRepo = _testRepo ?? new TestRepository<RecurringEventDate>(new SiteSqlServerDB());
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
			// Test mode here depends only on the connection string equalling "test" in any letter
			// case.
			TestMode = _db.DataProvider.ConnectionString.Equals("test", StringComparison.InvariantCultureIgnoreCase);
			_dirtyColumns = new List<IColumn>();
			if (TestMode) {
				SetTestRepo();
				_repo = _testRepo;
			}
			else
				_repo = new SubSonicRepository<RecurringEventDate>(_db);
			// tbl supplies the column metadata that the setters search by name. A missing name
			// marks nothing dirty.
			tbl = _repo.GetTable();
            // Every instance starts as new, so Save inserts it unless SetIsNew(false) is called
            // first.
            SetIsNew(true);
        }

        public RecurringEventDate() {
			_db = new SiteSqlServerDB();
            Init();
		}

        /// <summary>
        /// Each call builds a new SiteSqlServerDB and decides test mode from its TestMode property
        /// rather than from the connection string.
        /// </summary>
        internal static IRepository<RecurringEventDate> GetRepo() {
            var db = new SiteSqlServerDB();
            if (db.TestMode) {
                SetTestRepo();
                return _testRepo;
            }
            return new SubSonicRepository<RecurringEventDate>(db);
        }

        public static IQueryable<RecurringEventDate> All() {
            return GetRepo().GetAll();
        }

		#region ' Columns '

		[System.Xml.Serialization.XmlAttribute("Id")]
        [Bindable(true)]
        public int Id {
		    get {
			    return this._Id;
			}
			set {
			    // A different value marks the column dirty only while the record is loaded and the
			    // column is not already listed. Assigning the current value does nothing.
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

		[System.Xml.Serialization.XmlAttribute("EventId")]
        [Bindable(true)]
        public int EventId {
		    get {
			    return this._EventId;
			}
			set {
			    if (this._EventId != value) {
                    this._EventId = value;
				    IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == "EventId");
                    if (col != null) {
                        if (!_dirtyColumns.Any(x => x.Name == col.Name))
				            if (this._isLoaded)
					            _dirtyColumns.Add(col);
                    }
			    }
            }
        }
		private int _EventId;

		[System.Xml.Serialization.XmlAttribute("StartDate")]
        [Bindable(true)]
        public DateTime StartDate {
		    get {
			    return this._StartDate;
			}
			set {
			    if (this._StartDate != value) {
                    this._StartDate = value;
				    IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == "StartDate");
                    if (col != null) {
                        if (!_dirtyColumns.Any(x => x.Name == col.Name))
				            if (this._isLoaded)
					            _dirtyColumns.Add(col);
                    }
			    }
            }
        }
		private DateTime _StartDate;

		[System.Xml.Serialization.XmlAttribute("EndDate")]
        [Bindable(true)]
        public DateTime EndDate {
		    get {
			    return this._EndDate;
			}
			set {
			    if (this._EndDate != value) {
                    this._EndDate = value;
				    IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == "EndDate");
                    if (col != null) {
                        if (!_dirtyColumns.Any(x => x.Name == col.Name))
				            if (this._isLoaded)
					            _dirtyColumns.Add(col);
                    }
			    }
            }
        }
		private DateTime _EndDate;

		/// <summary>
		/// LocationId is nullable, so an occurrence may have no location.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute("LocationId")]
        [Bindable(true)]
        public int? LocationId {
		    get {
			    return this._LocationId;
			}
			set {
			    if (this._LocationId != value) {
                    this._LocationId = value;
				    IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == "LocationId");
                    if (col != null) {
                        if (!_dirtyColumns.Any(x => x.Name == col.Name))
				            if (this._isLoaded)
					            _dirtyColumns.Add(col);
                    }
			    }
            }
        }
		private int? _LocationId;

		/// <summary>
		/// NumberOfSpacesAvailable is nullable, so a null means no figure is stored, which is
		/// different from zero.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute("NumberOfSpacesAvailable")]
        [Bindable(true)]
        public int? NumberOfSpacesAvailable {
		    get {
			    return this._NumberOfSpacesAvailable;
			}
			set {
			    if (this._NumberOfSpacesAvailable != value) {
                    this._NumberOfSpacesAvailable = value;
				    IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == "NumberOfSpacesAvailable");
                    if (col != null) {
                        if (!_dirtyColumns.Any(x => x.Name == col.Name))
				            if (this._isLoaded)
					            _dirtyColumns.Add(col);
                    }
			    }
            }
        }
		private int? _NumberOfSpacesAvailable;
	    #endregion


	    #region ' Saving / Deleting '
        public void Update() {
		    Update(_db.DataProvider);
		}

        public void Update(IDataProvider provider) {
            // With no dirty columns no write happens, and after a write the list is cleared so the
            // same changes are not resent.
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
            // Only the new flag is cleared here and the loaded flag is left unchanged. Later
            // setter changes count as dirty only if something else sets it.
            _repo.Add(this, provider);
		    this.SetIsNew(false);
		}

        public void Save() {
		    Save(_db.DataProvider);
		}

        public void Save(IDataProvider provider) {
            // Chooses Add for an unsaved instance and Update otherwise, so repeated calls insert
            // once and then update.
            if (this._isNew)
                Add(provider);
            else
                Update(provider);
		}

		/// <summary>
		/// Deletes every row matching the predicate through a fresh repository without loading
		/// instances.
		/// </summary>
		public static void Delete(Expression<Func<RecurringEventDate, bool>> expression) {
			GetRepo().DeleteMany(expression);
        }
	    #endregion

    }
}
