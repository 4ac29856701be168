/*
 * Active-record entity for rows that link an attraction to a category. Each instance holds
 * AttractionId and CategoryId under an identity Id and saves itself through a repository chosen
 * when it is built. Property setters record changed columns in a dirty list, but only once the
 * instance is marked loaded. Save then inserts a new instance, or updates one when that list is
 * not empty. Static All and Delete work on the whole table through a repository made fresh for
 * each call.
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
	/// Table: tblSelmeZaEventsAttractionCategory
	/// Primary Key: Id
	/// </summary>
    public class AttractionCategory : IActiveRecord
    {
	    #region ' Design time repositories and test helpers '
		/// <summary>
		/// One test repository is shared by every instance and by the static calls; SetTestRepo
		/// creates it on first need and reuses it afterwards.
		/// </summary>
		private static TestRepository<AttractionCategory> _testRepo;
		private IRepository<AttractionCategory> _repo;
		private ITable tbl;
		private bool _isNew;
		private bool _isLoaded;
		private List<IColumn> _dirtyColumns;
		private SiteSqlServerDB _db;
	    private static void SetTestRepo() {
		    _testRepo = _testRepo ?? new TestRepository<AttractionCategory>(new SiteSqlServerDB());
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
	    /// Test mode is on only when the provider's connection string equals "test", ignoring case;
	    /// otherwise a SubSonic repository on _db is used. tbl must be set here before any property
	    /// setter runs, because each setter looks up its column in tbl.
	    /// </summary>
	    private void Init() {
			TestMode = _db.DataProvider.ConnectionString.Equals("test", StringComparison.InvariantCultureIgnoreCase);
			_dirtyColumns = new List<IColumn>();
			if (TestMode) {
				SetTestRepo();
				_repo = _testRepo;
			}
			else
				_repo = new SubSonicRepository<AttractionCategory>(_db);
			tbl = _repo.GetTable();
            SetIsNew(true);
        }

        public AttractionCategory() {
			_db = new SiteSqlServerDB();
            Init();
		}

        /// <summary>
        /// Static calls choose the repository from the new database object's own TestMode, not from
        /// the connection-string check that Init uses.
        /// </summary>
        internal static IRepository<AttractionCategory> GetRepo() {
            var db = new SiteSqlServerDB();
            if (db.TestMode) {
                SetTestRepo();
                return _testRepo;
            }
            return new SubSonicRepository<AttractionCategory>(db);
        }

        public static IQueryable<AttractionCategory> All() {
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
			    // Assigning the current value does nothing. A new value adds the column to the
			    // dirty list at most once, and only when the instance is marked loaded. For
			    // example, on a new instance CategoryId going from 3 to 5 records nothing; on a
			    // loaded instance it records CategoryId once, even if CategoryId is then set to 7.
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

		[System.Xml.Serialization.XmlAttribute("AttractionId")]
        [Bindable(true)]
        public int AttractionId {
		    get {
			    return this._AttractionId;
			}
			set {
			    if (this._AttractionId != value) {
                    this._AttractionId = value;
				    IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == "AttractionId");
                    if (col != null) {
                        if (!_dirtyColumns.Any(x => x.Name == col.Name))
				            if (this._isLoaded)
					            _dirtyColumns.Add(col);
                    }
			    }
            }
        }
		private int _AttractionId;

		[System.Xml.Serialization.XmlAttribute("CategoryId")]
        [Bindable(true)]
        public int CategoryId {
		    get {
			    return this._CategoryId;
			}
			set {
			    if (this._CategoryId != value) {
                    this._CategoryId = value;
				    IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == "CategoryId");
                    if (col != null) {
                        if (!_dirtyColumns.Any(x => x.Name == col.Name))
				            if (this._isLoaded)
					            _dirtyColumns.Add(col);
                    }
			    }
            }
        }
		private int _CategoryId;
	    #endregion


	    #region ' Saving / Deleting '
        public void Update() {
		    Update(_db.DataProvider);
		}

        /// <summary>
        /// Nothing is written when no column is dirty. After a write the list is cleared, so the
        /// next Update sends only changes made later.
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
		    // Clearing the new flag sends the next Save to Update. _isLoaded stays false, though,
		    // so later property changes mark nothing dirty until SetIsLoaded(true) is called.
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

		/// <summary>
		/// Removes every row the expression matches, through a fresh repository.
		/// </summary>
		public static void Delete(Expression<Func<AttractionCategory, bool>> expression) {
			GetRepo().DeleteMany(expression);
        }
	    #endregion

    }
}
