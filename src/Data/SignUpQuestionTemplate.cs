/*
 * An active-record row of tblSelmeZaEventsSignUpQuestionTemplate. Init gives each instance its
 * repository: a shared test repository or a SubSonic one over SiteSqlServerDB. The static finders
 * pick theirs the same way through GetRepo. Property setters record changed columns in
 * _dirtyColumns only once the object is marked loaded. Save chooses Add or Update from the new
 * flag, so an object read through SingleOrDefault updates only the columns changed after it was
 * loaded. A static helper returns a template's sign-up questions, optionally read from the host's
 * data cache.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using EventPlannerModule.External.SubSonic.DataProviders;
using EventPlannerModule.External.SubSonic.Schema;
using EventPlannerModule.External.SubSonic.Repository;
using EventPlannerModule.Model.SignUpToEvent;

namespace EventPlannerModule.Data
{
	/// <summary>
	/// Table: tblSelmeZaEventsSignUpQuestionTemplate
	/// Primary Key: TemplateId
	/// </summary>
    public class SignUpQuestionTemplate : IActiveRecord
    {
	    #region ' Design time repositories and test helpers '
		/// <summary>
		/// One test repository for the whole type, created on first need and then shared by every
		/// test-mode instance and finder.
		/// </summary>
		private static TestRepository<SignUpQuestionTemplate> _testRepo;
		private IRepository<SignUpQuestionTemplate> _repo;
		private ITable tbl;
		private bool _isNew;
		private bool _isLoaded;
		/// <summary>
		/// The columns changed since loading; Update writes nothing while this is empty.
		/// </summary>
		private List<IColumn> _dirtyColumns;
		private SiteSqlServerDB _db;
	    private static void SetTestRepo() {
		    _testRepo = _testRepo ?? new TestRepository<SignUpQuestionTemplate>(new SiteSqlServerDB());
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
			// Test mode depends only on the connection string being the text test, in any case;
			// otherwise the SubSonic repository is used.
			TestMode = _db.DataProvider.ConnectionString.Equals("test", StringComparison.InvariantCultureIgnoreCase);
			_dirtyColumns = new List<IColumn>();
			if (TestMode) {
				SetTestRepo();
				_repo = _testRepo;
			}
			else
				_repo = new SubSonicRepository<SignUpQuestionTemplate>(_db);
			// The table schema that the setters search by column name when they track changes; it
			// must be set before any property is assigned.
			tbl = _repo.GetTable();
            // A fresh object counts as new, so Save inserts it until SetIsNew(false) is called.
            SetIsNew(true);
        }

        public SignUpQuestionTemplate() {
			_db = new SiteSqlServerDB();
            Init();
		}

        internal static IRepository<SignUpQuestionTemplate> GetRepo() {
            var db = new SiteSqlServerDB();
            // Here test mode is read from the database object's own TestMode flag.
            if (db.TestMode) {
                SetTestRepo();
                return _testRepo;
            }
            return new SubSonicRepository<SignUpQuestionTemplate>(db);
        }

        public static SignUpQuestionTemplate SingleOrDefault(Expression<Func<SignUpQuestionTemplate, bool>> expression) {
            var results = GetRepo().Find(expression);
			SignUpQuestionTemplate single = null;
            // Only the first match is kept. It is marked loaded and not new, so later changes are
            // tracked and Save updates it instead of inserting. No match returns null.
            if (results.Count() > 0) {
				single = results.ToList()[0];
                single.SetIsLoaded(true);
                single.SetIsNew(false);
            }
            return single;
        }

        public static IQueryable<SignUpQuestionTemplate> All() {
            return GetRepo().GetAll();
        }

        public object KeyValue() {
            return this.TemplateId;
        }

		#region ' Columns '

		[System.Xml.Serialization.XmlAttribute("TemplateId")]
        [Bindable(true)]
        public int TemplateId {
		    get {
			    return this._TemplateId;
			}
			set {
			    // A change is recorded only when the value differs, the schema has the column, the
			    // column isn't listed yet and the object is loaded; on an object that isn't
			    // loaded, nothing is tracked.
			    if (this._TemplateId != value) {
                    this._TemplateId = value;
				    IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == "TemplateId");
                    if (col != null) {
                        if (!_dirtyColumns.Any(x => x.Name == col.Name))
				            if (this._isLoaded)
					            _dirtyColumns.Add(col);
                    }
			    }
            }
        }
		private int _TemplateId;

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

		[System.Xml.Serialization.XmlAttribute("TemplateName")]
        [Bindable(true)]
        public string TemplateName {
		    get {
			    return this._TemplateName;
			}
			set {
			    if (this._TemplateName != value) {
                    this._TemplateName = value;
				    IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == "TemplateName");
                    if (col != null) {
                        if (!_dirtyColumns.Any(x => x.Name == col.Name))
				            if (this._isLoaded)
					            _dirtyColumns.Add(col);
                    }
			    }
            }
        }
		private string _TemplateName;
	    #endregion


	    #region ' Saving / Deleting '
        public void Update() {
		    Update(_db.DataProvider);
		}

        public void Update(IDataProvider provider) {
            // With no dirty columns nothing is sent; after a write the list is cleared so the same
            // changes aren't sent twice.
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
            // Deletes by the key value alone, through this instance's repository.
            _repo.Delete(this.KeyValue());
        }
	    #endregion

        /// <summary>
        /// The sign-up questions of a template, cached for an hour when asked to.
        /// </summary>
        public static IList<EventSignUpQuestion> GetTemplateSignUpQuestions(int templateId, bool useCache = false) {
            var cacheKey = string.Format("selmeza_event_template_sign_up_questions_{0}", templateId);
            // With useCache false the cache isn't read, yet the fresh list below is still stored
            // for an hour, replacing any cached one.
            IList<EventSignUpQuestion> questions = useCache ? DotNetNuke.Common.Utilities.DataCache.GetCache<List<EventSignUpQuestion>>(cacheKey) : null;
            if (questions == null) {
                questions = EventPlannerModule.BLL.SqlDataProvider.GetAllTemplateUpQuestions(templateId);
                DotNetNuke.Common.Utilities.DataCache.SetCache(cacheKey, questions, DateTime.Now.AddHours(1));
            }
            return questions;
        }
    }
}
