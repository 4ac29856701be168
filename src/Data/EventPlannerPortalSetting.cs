/*
 * Keeps one portal's search settings as an active record keyed by PortalId. Init picks either a
 * shared test repository, when the connection string is "test", or a SubSonic repository, and it
 * loads the table metadata used to mark columns dirty. Each setter that receives a different value
 * calls Changed, which marks the column dirty only once the record is loaded and then saves at
 * once if auto-save is on. Save inserts a new record once, and after that it updates only when
 * dirty columns exist.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using EventPlannerModule.External.SubSonic.DataProviders;
using EventPlannerModule.External.SubSonic.Schema;
using EventPlannerModule.External.SubSonic.Repository;

namespace EventPlannerModule.Data
{
	/// <summary>
	/// Table: tblSelmeZaEventsPortalSetting
	/// Primary Key: PortalId
	/// The module's settings for a whole portal (search). A setting is saved as soon as it is changed.
	/// </summary>
    public class EventPlannerPortalSetting : IActiveRecord
    {
        /// <summary>
        /// Stored in the non-null Int32 LuceneDefaultOperator column, so the values 0 and 1 are
        /// what reach the database. A record whose operator was never set holds And, because And is
        /// 0.
        /// </summary>
        public enum SearchOperator
        {
            And = 0,
            Or = 1
        }

	    #region ' Design time repositories and test helpers '
		/// <summary>
		/// Created lazily by SetTestRepo and then shared by every test-mode instance for the life
		/// of the process.
		/// </summary>
		private static TestRepository<EventPlannerPortalSetting> _testRepo;
		private IRepository<EventPlannerPortalSetting> _repo;
		private ITable tbl;
		private bool _isNew;
		private bool _isLoaded;
		/// <summary>
		/// Auto-save stays off under the parameterless constructor, so those callers must call Save
		/// themselves. The portal-id constructor turns it on only after assigning the key, so that
		/// assignment causes no write.
		/// </summary>
		private bool _saveOnChange;
		private List<IColumn> _dirtyColumns;
		private SiteSqlServerDB _db;
	    private static void SetTestRepo() {
		    _testRepo = _testRepo ?? new TestRepository<EventPlannerPortalSetting>(new SiteSqlServerDB());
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
			TestMode = _db.DataProvider.ConnectionString.Equals("test", StringComparison.InvariantCultureIgnoreCase);
			_dirtyColumns = new List<IColumn>();
			if (TestMode) {
				SetTestRepo();
				_repo = _testRepo;
			}
			else
				_repo = new SubSonicRepository<EventPlannerPortalSetting>(_db);
			// Changed looks up columns by name in tbl. A name the table lacks is never marked
			// dirty, and that change is still saved only if the record is new.
			tbl = _repo.GetTable();
            SetIsNew(true);
        }

        public EventPlannerPortalSetting() {
			_db = new SiteSqlServerDB();
            Init();
		}

        /// <summary>
        /// The portal's settings: the stored row, or defaults that are stored on the first change.
        /// </summary>
        public EventPlannerPortalSetting(int portalId) : this() {
            // When no row matches, the instance keeps its defaults and stays new. For example,
            // with portal 3 and no row, setting SearchStemmerFilter inserts the whole record, and
            // a later change to LuceneIndexVersion then updates it.
            if (_repo.Load(this, x => x.PortalId == portalId)) {
                SetIsLoaded(true);
                SetIsNew(false);
            }
            else
                PortalId = portalId;
            _saveOnChange = true;
        }

        private void Changed(string columnName) {
            IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == columnName);
            // While the record is not loaded, nothing is marked dirty because the insert carries
            // every value. The Any check keeps a column from being listed twice.
            if (col != null && !_dirtyColumns.Any(x => x.Name == col.Name) && this._isLoaded)
                _dirtyColumns.Add(col);
            if (_saveOnChange)
                Save();
        }

		#region ' Columns '

		[System.Xml.Serialization.XmlAttribute("PortalId")]
        [Bindable(true)]
        public int PortalId {
		    get {
			    return this._PortalId;
			}
			set {
			    // Assigning the current value skips Changed entirely, so nothing is marked dirty
			    // or saved.
			    if (this._PortalId != value) {
                    this._PortalId = value;
                    Changed("PortalId");
			    }
            }
        }
		private int _PortalId;

		[System.Xml.Serialization.XmlAttribute("SearchStemmerFilter")]
        [Bindable(true)]
        public string SearchStemmerFilter {
		    get {
			    return this._SearchStemmerFilter;
			}
			set {
			    if (this._SearchStemmerFilter != value) {
                    this._SearchStemmerFilter = value;
                    Changed("SearchStemmerFilter");
			    }
            }
        }
		private string _SearchStemmerFilter;

		[System.Xml.Serialization.XmlAttribute("LuceneIndexVersion")]
        [Bindable(true)]
        public int? LuceneIndexVersion {
		    get {
			    return this._LuceneIndexVersion;
			}
			set {
			    if (this._LuceneIndexVersion != value) {
                    this._LuceneIndexVersion = value;
                    Changed("LuceneIndexVersion");
			    }
            }
        }
		private int? _LuceneIndexVersion;

		[System.Xml.Serialization.XmlAttribute("LuceneDefaultOperator")]
        [Bindable(true)]
        public SearchOperator LuceneDefaultOperator {
		    get {
			    return this._LuceneDefaultOperator;
			}
			set {
			    if (this._LuceneDefaultOperator != value) {
                    this._LuceneDefaultOperator = value;
                    Changed("LuceneDefaultOperator");
			    }
            }
        }
		private SearchOperator _LuceneDefaultOperator;
	    #endregion

	    #region ' Saving '
        /// <summary>
        /// On an existing record with nothing dirty this does nothing. After an insert the record
        /// counts as loaded, so later changes are marked dirty and go through Update.
        /// </summary>
        public void Save() {
            if (this._isNew) {
                _repo.Add(this, _db.DataProvider);
                this.SetIsNew(false);
                this.SetIsLoaded(true);
            }
            else if (this._dirtyColumns.Count > 0) {
                _repo.Update(this, _db.DataProvider);
                this._dirtyColumns.Clear();
            }
		}
	    #endregion
    }
}
