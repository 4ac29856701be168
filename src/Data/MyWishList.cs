/*
 * Represents one wish-list entry, meaning a user's chosen occurrence of an event, as an active
 * record with static query and delete helpers. Instances choose a repository in Init, and static
 * members get a fresh one from GetRepo. In both cases a shared test repository is used in test
 * mode. Setters mark changed columns dirty only while the loaded flag is set, Save inserts or
 * updates depending on the new flag, and GetUsersWishList filters a user's entries in memory
 * through the lazily loaded EventObject.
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
	/// Table: tblSelmeZaEventsMyWishList
	/// Primary Key: Id
	/// </summary>
    public class MyWishList : IActiveRecord
    {
	    #region ' Design time repositories and test helpers '
		/// <summary>
		/// Created lazily by SetTestRepo and then shared by every test-mode instance and by
		/// GetRepo, so instance and static calls see the same test data.
		/// </summary>
		private static TestRepository<MyWishList> _testRepo;
		private IRepository<MyWishList> _repo;
		private ITable tbl;
		private bool _isNew;
		private bool _isLoaded;
		private List<IColumn> _dirtyColumns;
		private SiteSqlServerDB _db;
	    private static void SetTestRepo() {
		    _testRepo = _testRepo ?? new TestRepository<MyWishList>(new SiteSqlServerDB());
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
			// Here test mode is chosen only by the connection string equalling "test" in any
			// letter case.
			TestMode = _db.DataProvider.ConnectionString.Equals("test", StringComparison.InvariantCultureIgnoreCase);
			_dirtyColumns = new List<IColumn>();
			if (TestMode) {
				SetTestRepo();
				_repo = _testRepo;
			}
			else
				_repo = new SubSonicRepository<MyWishList>(_db);
			// tbl supplies the column metadata that the setters search by name. A setter whose
			// column name is missing from it marks nothing dirty.
			tbl = _repo.GetTable();
            SetIsNew(true);
        }

        public MyWishList() {
			_db = new SiteSqlServerDB();
            Init();
		}

        /// <summary>
        /// Each call builds a new SiteSqlServerDB and decides test mode from its TestMode property,
        /// not from the connection-string comparison that Init uses.
        /// </summary>
        internal static IRepository<MyWishList> GetRepo() {
            var db = new SiteSqlServerDB();
            if (db.TestMode) {
                SetTestRepo();
                return _testRepo;
            }
            return new SubSonicRepository<MyWishList>(db);
        }

        public static IQueryable<MyWishList> All() {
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
			    // A value different from the current one marks the column dirty only if the record
			    // is loaded and the column is not already listed. On a record that was never
			    // loaded, changes mark nothing and only an Add writes them.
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

		[System.Xml.Serialization.XmlAttribute("UserId")]
        [Bindable(true)]
        public int UserId {
		    get {
			    return this._UserId;
			}
			set {
			    if (this._UserId != value) {
                    this._UserId = value;
				    IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == "UserId");
                    if (col != null) {
                        if (!_dirtyColumns.Any(x => x.Name == col.Name))
				            if (this._isLoaded)
					            _dirtyColumns.Add(col);
                    }
			    }
            }
        }
		private int _UserId;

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
	    #endregion


	    #region ' Saving / Deleting '
        public void Update() {
		    Update(_db.DataProvider);
		}

        public void Update(IDataProvider provider) {
            // With no dirty columns no write happens. After a write the list is cleared so the
            // same changes are not sent again.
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
            // Only the new flag is cleared here and the loaded flag is left as it was. Later
            // setter changes are therefore marked dirty only if something else sets it.
            _repo.Add(this, provider);
		    this.SetIsNew(false);
		}

        public void Save() {
		    Save(_db.DataProvider);
		}

        public void Save(IDataProvider provider) {
            // Chooses Add for an unsaved instance and Update otherwise, so calling Save twice on a
            // new instance inserts once and then updates.
            if (this._isNew)
                Add(provider);
            else
                Update(provider);
		}

		/// <summary>
		/// Deletes every row matching the predicate through a fresh repository, without loading
		/// instances first.
		/// </summary>
		public static void Delete(Expression<Func<MyWishList, bool>> expression) {
			GetRepo().DeleteMany(expression);
        }
	    #endregion

        private EventPlannerModule.Model.Event eventObject;

        /// <summary>
        /// The wished-for event, set to the dates of this occurrence.
        /// </summary>
        public EventPlannerModule.Model.Event EventObject {
            get {
                // The event is fetched only while the cache is null, so a failed lookup is retried
                // on the next access. Once the event is found, later changes to EventId or the
                // dates do not refresh it. Its dates are overwritten with this entry's StartDate
                // and EndDate.
                if (eventObject == null) {
                    eventObject = EventPlannerModule.BLL.EventController.GetEventByEventId(this.EventId, false);
                    if (eventObject != null) {
                        eventObject.EventStartDate = this.StartDate;
                        eventObject.EventEndDate = this.EndDate;
                    }
                }
                return eventObject;
            }
        }

        /// <summary>
        /// The user's wished-for occurrences of events that still exist, soonest first.
        /// </summary>
        public static IList<MyWishList> GetUsersWishList(int userId) {
            // The user filter and date ordering come before ToList, so they run through the
            // repository's query. The EventObject filter runs in memory afterwards, which costs
            // one event lookup per row and keeps the order. For example, three entries where one
            // event is deleted return the other two, soonest first.
            return All().Where(x => x.UserId == userId).OrderBy(x => x.StartDate).ToList()
                .Where(x => x.EventObject != null && !x.EventObject.IsDeleted).ToList();
        }
    }
}
