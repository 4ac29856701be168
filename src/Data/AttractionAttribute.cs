/*
 * Represents one attraction attribute row with the columns AttributeId (the key), AttractionId,
 * Name and Value. It implements the active-record pattern. Each instance picks its repository in
 * Init: if the database connection string equals "test", ignoring case, it uses a shared static
 * in-memory TestRepository, and otherwise a SubSonicRepository. Setters record changed columns in
 * a dirty list, but only after the object is marked loaded. Save sends a new object to Add and any
 * other object to Update, and Update writes only when that list is non-empty. Static query methods
 * build a fresh repository on every call through GetRepo.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Data;
using System.Collections.Generic;
using System.Xml.Serialization;
using EventPlannerModule.External.SubSonic.Schema;
using EventPlannerModule.External.SubSonic.DataProviders;
using System.Data.Common;
using EventPlannerModule.External.SubSonic.Query;
using EventPlannerModule.External.SubSonic.Extensions;
using EventPlannerModule.External.SubSonic.Repository;
namespace EventPlannerModule.Data {
    [Serializable]
    public class AttractionAttribute : IActiveRecord {
        #region Built-in testing
        /// <summary>
        /// One in-memory repository shared by every instance and static call in test mode. Its
        /// items persist until ResetTestRepo replaces it.
        /// </summary>
        private static TestRepository<AttractionAttribute> _testRepo;

		private static void SetTestRepo(){
			// The null-coalescing assignment creates the repository only once, so items seeded by
			// earlier Setup calls survive later calls.
			_testRepo = _testRepo ?? new TestRepository<AttractionAttribute>(new EventPlannerModule.Data.SiteSqlServerDB());
		}

        public static void ResetTestRepo() {
            // Clearing the field first forces SetTestRepo to build a new, empty repository and
            // discards all seeded items.
            _testRepo = null;
            SetTestRepo();
        }
        #endregion

        #region ATSetTestRepo
		public static void Setup(List<AttractionAttribute> testlist){
			SetTestRepo();
			foreach (AttractionAttribute item in testlist){
				// Items go straight into the repository's list without passing through Add, so
				// their keys and IsNew flags are left as they are.
				_testRepo._items.Add(item);
			}
		}

		public static void Setup(AttractionAttribute item){
			SetTestRepo();
			_testRepo._items.Add(item);
		}

		public static void Setup(int testItems) {
			SetTestRepo();
			// Adds testItems default-constructed entities, each with key 0; zero or a negative
			// count adds nothing.
			for(int i = 0; i < testItems; i++) {
				var item= new AttractionAttribute();
				_testRepo._items.Add(item);
			}
		}
        #endregion

        #region Schema Accessor

        public bool IsNew() {
			return _isNew;
		}

		public void SetIsLoaded(bool isLoaded){
			_isLoaded = isLoaded;
		}

		public void SetIsNew(bool isNew){
			_isNew=isNew;
		}

        public bool IsLoaded() {
            return _isLoaded;
        }

        /// <summary>
        /// Returns a flag indicating if this object is "dirty" i.e. if any values have been changed
        /// </summary>
        public bool IsDirty() {
            // Setters add columns only while _isLoaded is true, so an object that was never loaded
            // always reports clean.
            return _dirtyColumns.Count > 0;
        }

        /// <summary>
        /// Returns a flag indicating which columns in this object are "dirty" i.e. have been changed
        /// </summary>
        public List<IColumn> GetDirtyColumns() {
            return _dirtyColumns;
        }

        public bool TestMode = false;

        public AttractionAttribute(string connectionString, string providerName) {
            _db=new EventPlannerModule.Data.SiteSqlServerDB(connectionString, providerName);
            Init();
        }
        
        void Init() {
            
            // The comparison ignores case, so "TEST" also selects test mode.
            TestMode = _db.DataProvider.ConnectionString.Equals("test", StringComparison.InvariantCultureIgnoreCase);
            // The dirty list must exist before any property setter runs, or the setters' Any call
            // would fail.
            _dirtyColumns=new List<IColumn>();
            
            if(TestMode){
				SetTestRepo();
				_repo=_testRepo;
            } else {
				_repo = new SubSonicRepository<AttractionAttribute>(_db);
			}
			// Every property setter looks up its column in tbl, so Init has to run in each
			// constructor before any property is assigned.
			tbl = _repo.GetTable();
            // A fresh object starts as new, so its first Save inserts rather than updates.
            SetIsNew(true);
        }
        
        public AttractionAttribute() {
            _db=new EventPlannerModule.Data.SiteSqlServerDB();
            Init();
        }

        public IList<IColumn> Columns {
            get {
                return tbl.Columns;
            }
        }

        public AttractionAttribute(Expression<Func<AttractionAttribute, bool>> expression):this()
        {
            // Chaining to this() sets up _repo and tbl before the repository fills this object.
            // IsLoaded records whether a matching row was found.
            SetIsLoaded(_repo.Load(this, expression));
        }

        #region Data Methods
        internal static IRepository<AttractionAttribute> GetRepo(string connectionString,string providerName) {
        	EventPlannerModule.Data.SiteSqlServerDB db;
        	// A null or empty connection string selects the default database, and providerName is
        	// ignored in that case.
        	if (string.IsNullOrEmpty(connectionString)) {
				db = new EventPlannerModule.Data.SiteSqlServerDB();
            }
            else {
                db = new EventPlannerModule.Data.SiteSqlServerDB(connectionString, providerName);
            }
            IRepository<AttractionAttribute> _repo;
            // Test mode is decided here by db.TestMode, not by the connection-string comparison
            // used in Init.
            if (db.TestMode) {
				SetTestRepo();
				_repo=_testRepo;
			} else {
				_repo = new SubSonicRepository<AttractionAttribute>(db);
			}
			return _repo;
        }
        internal static IRepository<AttractionAttribute> GetRepo() {
        	return GetRepo("", "");
        }
        public static AttractionAttribute SingleOrDefault(Expression<Func<AttractionAttribute, bool>> expression) {
        	var _repo = GetRepo();
		    var results=_repo.Find(expression);
		    AttractionAttribute single = null;
		    // Returns the first match, or null when there is none. Unlike LINQ's SingleOrDefault,
		    // several matches do not throw. The result is enumerated once by Count and again by
		    // ToList.
		    if (results.Count() > 0) {
				single = results.ToList()[0];
                // The match is marked loaded and not new, so later property changes are tracked
                // and Save sends an update.
                single.SetIsLoaded(true);
                single.SetIsNew(false);
            }
            return single;
        }
		        public static AttractionAttribute SingleOrDefault(Expression<Func<AttractionAttribute, bool>> expression, string connectionString, string providerName) {
        	var _repo = GetRepo(connectionString, providerName);
		    var results=_repo.Find(expression);
		    AttractionAttribute single = null;
		    if (results.Count() > 0) {
				single = results.ToList()[0];
				single.SetIsLoaded(true);
				single.SetIsNew(false);
            }
            return single;
        }
        
        public static bool Exists(Expression<Func<AttractionAttribute, bool>> expression, string connectionString, string providerName) {
            // Any runs the predicate against the full GetAll queryable of a freshly built
            // repository.
            return All(connectionString, providerName).Any(expression);
        }
		        public static bool Exists(Expression<Func<AttractionAttribute, bool>> expression) {
            return All().Any(expression);
        }
		        public static IList<AttractionAttribute> Find(Expression<Func<AttractionAttribute, bool>> expression) {
        	var _repo = GetRepo();
		    // The list is materialized immediately. This method does not set the loaded or new
		    // flags of the returned objects itself.
		    return _repo.Find(expression).ToList();
        }
		        public static IList<AttractionAttribute> Find(Expression<Func<AttractionAttribute, bool>> expression, string connectionString, string providerName) {
        	var _repo = GetRepo(connectionString, providerName);
		    return _repo.Find(expression).ToList();
        }
		
		        public static IQueryable<AttractionAttribute> All(string connectionString, string providerName) {
            return GetRepo(connectionString, providerName).GetAll();
        }
		        public static IQueryable<AttractionAttribute> All() {
            return GetRepo().GetAll();
        }
		        public static PagedList<AttractionAttribute> GetPaged(string sortBy, int pageIndex, int pageSize, string connectionString, string providerName) {
            return GetRepo(connectionString, providerName).GetPaged(sortBy, pageIndex, pageSize);
        }
		        public static PagedList<AttractionAttribute> GetPaged(string sortBy, int pageIndex, int pageSize) {
            return GetRepo().GetPaged(sortBy, pageIndex, pageSize);
        }
		        public static PagedList<AttractionAttribute> GetPaged(int pageIndex, int pageSize, string connectionString, string providerName) {
            return GetRepo(connectionString, providerName).GetPaged(pageIndex, pageSize);
        }
		        public static PagedList<AttractionAttribute> GetPaged(int pageIndex, int pageSize) {
            return GetRepo().GetPaged(pageIndex, pageSize);
        }
        #endregion
        #endregion

        #region Props

          
        [XmlAttribute("AttributeId")]
        [Bindable(true)]
        public int AttributeId 
        {
	        get
	        {
		        return _AttributeId;
	        }
	        set 
	        {
            	// The dirty state changes only when the value actually changes, so assigning the
            	// current value does nothing.
            	if(_AttributeId != value) {
		        	_AttributeId = value;
                // If the table has no column of this name, col is null and the change is stored
                // but not tracked. LINQ's SingleOrDefault throws if two columns share the name.
                IColumn col=tbl.Columns.SingleOrDefault(x => x.Name =="AttributeId");

				
				if(col!=null) {
                    	// Each column enters the list at most once, and only on loaded objects. A
                    	// new object needs no tracking because Add writes the whole object.
                    	if(!_dirtyColumns.Any(x => x.Name == col.Name) && _isLoaded){
							_dirtyColumns.Add(col);
						}
                }
    }
	        }
        }
	      
        [XmlAttribute("AttractionId")]
        [Bindable(true)]
        public int AttractionId 
        {
	        get
	        {
		        return _AttractionId;
	        }
	        set 
	        {
            	if(_AttractionId != value) {
		        	_AttractionId = value;
                IColumn col=tbl.Columns.SingleOrDefault(x => x.Name =="AttractionId");

				
				if(col!=null) {
                    	if(!_dirtyColumns.Any(x => x.Name == col.Name) && _isLoaded){
							_dirtyColumns.Add(col);
						}
                }
    }
	        }
        }
	      
        [XmlAttribute("Name")]
        [Bindable(true)]
        public string Name 
        {
	        get
	        {
		        return _Name;
	        }
	        set 
	        {
            	// String != compares by value, so changing null to an empty string counts as a
            	// change.
            	if(_Name != value) {
		        	_Name = value;
                IColumn col=tbl.Columns.SingleOrDefault(x => x.Name =="Name");

				
				if(col!=null) {
                    	if(!_dirtyColumns.Any(x => x.Name == col.Name) && _isLoaded){
							_dirtyColumns.Add(col);
						}
                }
    }
	        }
        }
	      
        [XmlAttribute("Value")]
        [Bindable(true)]
        public string Value 
        {
	        get
	        {
		        return _Value;
	        }
	        set 
	        {
            	if(_Value != value) {
		        	_Value = value;
                IColumn col=tbl.Columns.SingleOrDefault(x => x.Name =="Value");

				
				if(col!=null) {
                    	if(!_dirtyColumns.Any(x => x.Name == col.Name) && _isLoaded){
							_dirtyColumns.Add(col);
						}
                }
    }
	        }
        }
	    #endregion
    #region Commands Provider
    public DbCommand GetUpdateCommand() {
        // In test mode this returns an empty command from the provider instead of the generated
        // update statement. The insert and delete commands below follow the same rule.
        return TestMode ? _db.DataProvider.CreateCommand() : this.ToUpdateQuery(_db.Provider)
                            .GetCommand()
                            .ToDbCommand();
    }
    public DbCommand GetInsertCommand() {
        return TestMode ? _db.DataProvider.CreateCommand() : this.ToInsertQuery(_db.Provider)
                            .GetCommand()
                            .ToDbCommand();
    }
    public DbCommand GetDeleteCommand() {
        return TestMode ? _db.DataProvider.CreateCommand() : this.ToDeleteQuery(_db.Provider)
                            .GetCommand()
                            .ToDbCommand();
    }
    #endregion

    #region Update

    public void Update() {
    	Update(_db.DataProvider);
    }

    public void Update(IDataProvider provider) {
        // A loaded object with no changed properties causes no repository call.
        if (_dirtyColumns.Count > 0) {
            _repo.Update(this,provider);
            // The list is cleared only after the repository returns. If Update throws, the columns
            // stay dirty and a later Update retries them.
            _dirtyColumns.Clear();
        }
    }
    #endregion

    #region Add
    public void Add() {
    	Add(_db.DataProvider);
    }

    public void Add(IDataProvider provider) {
		object result;
        if(KeyValue()==null) {
        	result = _repo.Add(this,provider);
			SetKeyValue(result);
        } else {
        	_repo.Add(this,provider);
        }
        // After an insert the object is no longer new, so the next Save goes to Update.
        SetIsNew(false);
    }

    #endregion
	
	#region Save

    public void Save() {
    	Save(_db.DataProvider);
    }

    public void Save(IDataProvider provider) {
		// Update writes only dirty columns, and those exist only on loaded objects. An object that
		// is neither new nor loaded therefore saves nothing.
		if(_isNew){
			Add(provider);
		} else {
			Update(provider);
		}
	}
	
    #endregion

    #region Delete
    public void Delete(IDataProvider provider) {
        // Deletes by the current key through the instance repository. The new and loaded flags are
        // left unchanged.
        _repo.Delete(KeyValue());
    }

	public void Delete() {
		this.Delete(_db.DataProvider);
	}

	public static void Delete(Expression<Func<AttractionAttribute, bool>> expression) {
        var _repo = GetRepo();
        // Removes every row that matches the expression through a default-database repository; no
        // instance state is involved.
        _repo.DeleteMany(expression);
    }
    #endregion

    /// <summary>
    /// Load the current object from a IDataReader and dispose the reader
    /// <param name="rdr">An open IDataReader</param>
    /// </summary>
    public void Load(IDataReader rdr) {
        Load(rdr, true);
    }

    /// <summary>
    /// Load the current object from a IDataReader
    /// <param name="rdr">An open IDataReader</param>
    /// <param name="closeReader">If set to <c>true</c> this method will call rdr.Dispose().</param>
    /// </summary>
    public void Load(IDataReader rdr, bool closeReader) {
        // Only the first row is read. With no row, IsLoaded becomes false and the fields keep
        // their earlier values.
        if (rdr.Read())
        {
            try {
                rdr.Load(this);
				SetIsNew(false);
				SetIsLoaded(true);
            } catch {
                // If mapping fails, the object is marked not loaded and the exception is rethrown.
                // The reader is then not disposed, because the throw skips the code below.
                SetIsLoaded(false);
                throw;
            }
        }
        else SetIsLoaded(false);
        
        // When closeReader is true, the reader is disposed whether or not a row was read.
        if (closeReader)
            rdr.Dispose();
    }

	#region IActiveRecord
	#region Foreign Keys
		    
		
		/// <summary>
		/// Returns the Attraction ActiveRecord objects related to this AttractionAttribute
		/// 
		/// </summary>
		public IQueryable<Attraction> Attractions
		{
		    get
		    {
		        var repo = EventPlannerModule.Data.Attraction.GetRepo();
		        // A new query is built on each read. Because it refers to the _AttractionId field
		        // through this, the value is read when the query runs, not when the property is
		        // read.
		        return from items in repo.GetAll()
		               where items.AttractionId == _AttractionId
		               select items;
		    }
		}
	    
	
	#endregion
    

	#region ITable Members
	        
	private ITable tbl;
		        
        
	private IRepository<AttractionAttribute> _repo;
	private bool _isNew;
	private bool _isLoaded;
	private List<IColumn> _dirtyColumns;
	private SiteSqlServerDB _db;

	private int _AttributeId;
	private int _AttractionId;
	private string _Name;
	private string _Value;

	public string KeyName()
	{
	    return "AttributeId";
	}
	
	public object KeyValue()
	{
	    // The boxed int key is 0 on a new object until an insert sets it.
	    return AttributeId;
	}
	
    public void SetKeyValue(object value) {
        // A null or DBNull key is ignored. For example, a decimal 42 returned by the database
        // becomes int 42.
        if (value != null && value != DBNull.Value) {
            var convertedValue = value.ChangeTypeTo<int>();
            // Assignment goes through the AttributeId property by reflection, so the setter's
            // dirty tracking applies to the key too.
            GetType().GetProperty(KeyName()).SetValue(this, convertedValue, null);
        }
    }
	
	#endregion

	#region IDescriptable Members

	public override string ToString()
	{
		// A null Name yields an empty string, so callers never receive null.
		return Name ?? string.Empty;
	}

	public string DescriptorValue()
	{
	    return Name ?? string.Empty;
	}

	public string DescriptorColumn()
	{
	    return "Name";
	}
	
	public static string GetKeyColumn() 
	{
	    return "AttributeId";
	}

	public static string GetDescriptorColumn() 
	{
	    return "Name";
	}

	#endregion
	#region Equality methods
	
	public override bool Equals(object obj)
	{
		// Only exact AttractionAttribute instances are compared by key, so two unsaved objects,
		// both with key 0, count as equal. Any other object falls back to reference equality.
		if (obj != null && obj.GetType() == typeof(EventPlannerModule.Data.AttractionAttribute))
		{
			var compareTo = (EventPlannerModule.Data.AttractionAttribute) obj;
			return compareTo.KeyValue().Equals(KeyValue());
		}
		else
			return base.Equals(obj);
		
	}
	
	// override GetHashCode
    public override int GetHashCode()
    {
        unchecked
        {
            // The hash is the key itself. Changing AttributeId on an object held in a hash-based
            // collection changes its hash.
            return AttributeId;
        }
    }
	
	#endregion
	#endregion
}
}
