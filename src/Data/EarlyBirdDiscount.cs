/*
 * Active-record class for early-bird discount rows, each tied to an event by EventId. An instance
 * picks its repository at construction, static All reads every row, and Save chooses insert or
 * update from the new flag. Setters record a changed column only on a record marked loaded. Static
 * Delete removes all rows matching an expression. WindowCloses is a plain property outside the
 * column set, so changing it never marks the record dirty.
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
	/// Table: tblSelmeZaEventsEarlyBirdDiscount
	/// Primary Key: Id
	/// </summary>
    public class EarlyBirdDiscount : IActiveRecord
    {
	    #region ' Design time repositories and test helpers '
		/// <summary>
		/// Shared across all instances while the connection string is "test", and created once by
		/// SetTestRepo.
		/// </summary>
		private static TestRepository<EarlyBirdDiscount> _testRepo;
		private IRepository<EarlyBirdDiscount> _repo;
		private ITable tbl;
		private bool _isNew;
		private bool _isLoaded;
		private List<IColumn> _dirtyColumns;
		private SiteSqlServerDB _db;
	    private static void SetTestRepo() {
		    _testRepo = _testRepo ?? new TestRepository<EarlyBirdDiscount>(new SiteSqlServerDB());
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
			// The test flag comes from the connection string, compared case-insensitively with
			// "test".
			TestMode = _db.DataProvider.ConnectionString.Equals("test", StringComparison.InvariantCultureIgnoreCase);
			_dirtyColumns = new List<IColumn>();
			if (TestMode) {
				SetTestRepo();
				_repo = _testRepo;
			}
			else
				_repo = new SubSonicRepository<EarlyBirdDiscount>(_db);
			// tbl must be in place before properties are set, since each setter looks up its
			// column there.
			tbl = _repo.GetTable();
            // New objects go through Add on the first Save.
            SetIsNew(true);
        }

        public EarlyBirdDiscount() {
			_db = new SiteSqlServerDB();
            Init();
		}

        /// <summary>
        /// Each call builds its own database object and chooses the test repository only when that
        /// object is in test mode.
        /// </summary>
        internal static IRepository<EarlyBirdDiscount> GetRepo() {
            var db = new SiteSqlServerDB();
            if (db.TestMode) {
                SetTestRepo();
                return _testRepo;
            }
            return new SubSonicRepository<EarlyBirdDiscount>(db);
        }

        public static IQueryable<EarlyBirdDiscount> All() {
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

		[System.Xml.Serialization.XmlAttribute("Discount")]
        [Bindable(true)]
        public decimal Discount {
		    get {
			    return this._Discount;
			}
			set {
			    // Decimal comparison is by value, so setting 10.00 over 10.0 counts as no change
			    // and the column is not marked.
			    if (this._Discount != value) {
                    this._Discount = value;
				    IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == "Discount");
                    if (col != null) {
                        if (!_dirtyColumns.Any(x => x.Name == col.Name))
				            if (this._isLoaded)
					            _dirtyColumns.Add(col);
                    }
			    }
            }
        }
		private decimal _Discount;

		[System.Xml.Serialization.XmlAttribute("StartWindow")]
        [Bindable(true)]
        public int StartWindow {
		    get {
			    return this._StartWindow;
			}
			set {
			    // StartWindow and EndWindow are plain integers with no range check here; any
			    // value, negative included, is stored as given.
			    if (this._StartWindow != value) {
                    this._StartWindow = value;
				    IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == "StartWindow");
                    if (col != null) {
                        if (!_dirtyColumns.Any(x => x.Name == col.Name))
				            if (this._isLoaded)
					            _dirtyColumns.Add(col);
                    }
			    }
            }
        }
		private int _StartWindow;

		[System.Xml.Serialization.XmlAttribute("EndWindow")]
        [Bindable(true)]
        public int EndWindow {
		    get {
			    return this._EndWindow;
			}
			set {
			    if (this._EndWindow != value) {
                    this._EndWindow = value;
				    IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == "EndWindow");
                    if (col != null) {
                        if (!_dirtyColumns.Any(x => x.Name == col.Name))
				            if (this._isLoaded)
					            _dirtyColumns.Add(col);
                    }
			    }
            }
        }
		private int _EndWindow;
	    #endregion


	    #region ' Saving / Deleting '
        public void Update() {
		    Update(_db.DataProvider);
		}

        public void Update(IDataProvider provider) {
            // Writes nothing when no column is dirty, and empties the list only after the
            // repository call succeeds.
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
            // The record leaves the new state only after the insert returns.
            _repo.Add(this, provider);
		    this.SetIsNew(false);
		}

        public void Save() {
		    Save(_db.DataProvider);
		}

        public void Save(IDataProvider provider) {
            // Routes on the new flag: new records insert and all others update.
            if (this._isNew)
                Add(provider);
            else
                Update(provider);
		}

		public static void Delete(Expression<Func<EarlyBirdDiscount, bool>> expression) {
			// Uses a fresh repository and removes every matching row, so x => x.EventId == 12
			// deletes all discounts of event 12.
			GetRepo().DeleteMany(expression);
        }
	    #endregion

        /// <summary>
        /// When the discount's sale window closes for the event date it was worked out for (not a column).
        /// </summary>
        public DateTime WindowCloses { get; set; }
    }
}
