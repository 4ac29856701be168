/*
 * Active-record entity for one row of the CheckoutLogging table, keyed by loggingId and holding a
 * booking id and a message. Each instance picks its repository in Init: it uses a shared static
 * in-memory TestRepository when its connection string is "test", and otherwise a
 * SubSonicRepository over SiteSqlServerDB. The static query methods build a fresh repository on
 * every call through GetRepo. Property setters record changed columns only after the instance is
 * marked loaded, and Update writes only when such columns exist. Save chooses Add or Update from
 * the new flag.
 */
using System;
using System.Web;
using System.Data;
using System.Data.Common;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Linq;
using EventPlannerModule.External.SubSonic.Schema;
using EventPlannerModule.External.SubSonic.DataProviders;
using EventPlannerModule.External.SubSonic.Repository;
using EventPlannerModule.External.SubSonic.Extensions;
namespace EventPlannerModule.Data{
        /// <summary>
    /// Table: CheckoutLogging
    /// Primary Key: loggingId
    /// </summary>

    public class CheckoutLogging: IActiveRecord   
    {
        #region Built-in testing
        /// <summary>
        /// One repository is shared by every instance and static call in test mode, so items added
        /// through Setup are visible to all of them until ResetTestRepo runs.
        /// </summary>
        static TestRepository<CheckoutLogging> _testRepo;
        static void SetTestRepo(){
            // The ?? keeps an existing repository, so repeated Setup calls add to the same item
            // list instead of replacing it.
            _testRepo = _testRepo ?? new TestRepository<CheckoutLogging>(new SiteSqlServerDB());
        }
        public static void ResetTestRepo(){
            // Nulling the field first forces SetTestRepo to build an empty repository, which
            // discards all previously set-up items.
            _testRepo = null;
            SetTestRepo();
        }
        public static void Setup(List<CheckoutLogging> testlist){
            SetTestRepo();
            foreach (var item in testlist) {
                _testRepo._items.Add(item);
            }
        }
        public static void Setup(CheckoutLogging item){
            SetTestRepo();
            _testRepo._items.Add(item);
        }
        /// <summary>
        /// Adds testItems blank instances; zero or a negative count adds nothing.
        /// </summary>
        public static void Setup(int testItems) {
            SetTestRepo();
            for (int i = 0; i < testItems; i++) {
                CheckoutLogging item = new CheckoutLogging();
                _testRepo._items.Add(item);
            }
        }
        IRepository<CheckoutLogging> _repo;
        ITable tbl;
        public bool IsNew() {
            return _isNew;
        }
        public void SetIsLoaded(bool isLoaded){
            _isLoaded = isLoaded;
            if (isLoaded)
            {
            }
        }
        public void SetIsNew(bool isNew){
            _isNew = isNew;
        }
        bool _isNew;
        bool _isLoaded;
        public bool IsLoaded(){
            return _isLoaded;
        }
          /// <summary>
          /// Only columns changed while the instance was loaded count here, so a fresh unsaved
          /// instance always reports clean.
          /// </summary>
          public bool IsDirty() {
            return _dirtyColumns.Count>0;
        }
        
        public List<IColumn> GetDirtyColumns(){
            return _dirtyColumns;
        }
        List<IColumn> _dirtyColumns;
        #endregion
        /// <summary>
        /// Set by Init from the connection string; it decides both the repository and whether the
        /// Get*Command methods build real SQL.
        /// </summary>
        public bool TestMode = false;

        public CheckoutLogging(string connectionString,string providerName){
            _db = new SiteSqlServerDB(connectionString,providerName);
            Init();
        }
        void Init(){
             // Init must run before any property setter, because the setters read tbl and
             // _dirtyColumns. Test mode matches the whole string "test" in any letter case, e.g.
             // "TEST", but not "test;x".
             TestMode = _db.DataProvider.ConnectionString.Equals("test", StringComparison.InvariantCultureIgnoreCase);
            _dirtyColumns=new List<IColumn>();
            if(TestMode){
                SetTestRepo();
                _repo = _testRepo;
            }else{
                _repo=new SubSonicRepository<CheckoutLogging>(_db);
            }
            // The setters look up their column in this table, and the table comes from whichever
            // repository was chosen above.
            tbl=_repo.GetTable();
            // A new instance starts as new, so the first Save inserts.
            SetIsNew(true);
        }
        SiteSqlServerDB _db;
        public CheckoutLogging(){
            _db = new SiteSqlServerDB();
            Init();
        }
        public IList<IColumn> Columns {
            get {
                return tbl.Columns;
            }
        }

        /// <summary>
        /// Constructor that accepts a dynamic lambda expression
        /// </summary>
        /// <example>
        ///   Widget item = new Widget(x=>x.Name=="bob");
        /// </example>
        public CheckoutLogging(Expression<Func<CheckoutLogging, bool>> expression):this(){bool loaded = _repo.Load(this, expression); SetIsLoaded(loaded); SetIsNew(!loaded);}


        #region Factory Methods
        /// <summary>
        /// A null or empty connection string selects the default database and ignores providerName.
        /// Otherwise both values configure a new SiteSqlServerDB for this call only.
        /// </summary>
        internal static IRepository<CheckoutLogging> GetRepo(string connectionString, string providerName){
            SiteSqlServerDB db;
            if (string.IsNullOrEmpty(connectionString))
                db = new SiteSqlServerDB();
            else
                db = new SiteSqlServerDB(connectionString, providerName);
            IRepository<CheckoutLogging> _internalRepo;
            // Here test mode is read from the database object, not from the "test" string check
            // that Init uses.
            if (db.TestMode) {
                SetTestRepo();
                _internalRepo = _testRepo;
            } else
                _internalRepo=new SubSonicRepository<CheckoutLogging>(db);
            return _internalRepo;
        }
        internal static IRepository<CheckoutLogging> GetRepo(){
            return GetRepo("", "");
        }
        /// <summary>
        /// Returns the first match rather than failing on several matches, and returns null when
        /// nothing matches. The result is marked loaded and not new, so later property changes are
        /// tracked and Save updates it.
        /// </summary>
        public static CheckoutLogging SingleOrDefault(Expression<Func<CheckoutLogging, bool>> expression){
            IRepository<CheckoutLogging> internalRepo = GetRepo();
            var results=internalRepo.Find(expression);
            CheckoutLogging single=null;
            if(results.Count()>0){
                single = results.ToList()[0];
                single.SetIsLoaded(true);
                single.SetIsNew(false);
            }
                
            return single;
        }
        public static CheckoutLogging SingleOrDefault(Expression<Func<CheckoutLogging, bool>> expression, string connectionString, string providerName){
            IRepository<CheckoutLogging> internalRepo = GetRepo(connectionString,providerName);
            var results=internalRepo.Find(expression);
            CheckoutLogging single = null;
            if(results.Count()>0){
                single = results.ToList()[0];
                single.SetIsLoaded(true);
                single.SetIsNew(false);
            }
                
            return single;
        }
        /// <summary>
        /// Runs Any over the whole queryable from All, so the predicate is applied to the
        /// repository query.
        /// </summary>
        public static bool Exists(Expression<Func<CheckoutLogging, bool>> expression, string connectionString, string providerName) {
            return All(connectionString, providerName).Any(expression);
        }
        public static bool Exists(Expression<Func<CheckoutLogging, bool>> expression) {
            return All().Any(expression);
        }
        public static IList<CheckoutLogging> Find(Expression<Func<CheckoutLogging, bool>> expression) {
            IRepository<CheckoutLogging> internalRepo = GetRepo();
            return internalRepo.Find(expression).ToList();
        }
        public static IList<CheckoutLogging> Find(Expression<Func<CheckoutLogging, bool>> expression, string connectionString, string providerName) {
            IRepository<CheckoutLogging> internalRepo = GetRepo(connectionString, providerName);
            return internalRepo.Find(expression).ToList();
        }
        public static IQueryable<CheckoutLogging> All(string connectionString, string providerName) {
            return GetRepo(connectionString, providerName).GetAll();
        }
        public static IQueryable<CheckoutLogging> All() {
            return GetRepo().GetAll();
        }

        /// <summary>
        /// sortBy, pageIndex and pageSize pass straight to the repository's paging; this class
        /// applies no range checks.
        /// </summary>
        public static PagedList<CheckoutLogging> GetPaged(string sortBy, int pageIndex, int pageSize, string connectionString, string providerName) {
            return GetRepo(connectionString, providerName).GetPaged(sortBy, pageIndex, pageSize);
        }
        public static PagedList<CheckoutLogging> GetPaged(string sortBy, int pageIndex, int pageSize) {
            return GetRepo().GetPaged(sortBy, pageIndex, pageSize);
        }
        public static PagedList<CheckoutLogging> GetPaged(int pageIndex, int pageSize, string connectionString, string providerName) {
            return GetRepo(connectionString, providerName).GetPaged(pageIndex, pageSize);
        }
        public static PagedList<CheckoutLogging> GetPaged(int pageIndex, int pageSize) {
            return GetRepo().GetPaged(pageIndex, pageSize);
        }

     
        #endregion
        

        #region Built-in Operations
   

        public string KeyName(){
            return "loggingId";
        }
        public object KeyValue(){
            return this.loggingId;
        }
        public void SetKeyValue(object value) {
            // Null or DBNull leaves the key unchanged. Other values are converted to int and
            // written by reflection to the property named by KeyName, so a boxed long 42 becomes
            // loggingId 42.
            if (value != null && value != DBNull.Value) {
                object val = value.ChangeTypeTo<int>();
                GetType().GetProperty(KeyName()).SetValue(this, val, null);
            }
        }

         public override string ToString() {
            return this.logMessage ?? string.Empty;
        }
    
        /// <summary>
        /// Two CheckoutLogging objects are equal when their keys are equal, so two unsaved
        /// instances that both have loggingId 0 compare equal. Any other type falls back to
        /// reference equality.
        /// </summary>
        public override bool Equals(object obj) {
            if (obj != null && obj.GetType() == typeof(CheckoutLogging)) {
                CheckoutLogging compare = (CheckoutLogging)obj;
                return object.Equals(compare.KeyValue(), this.KeyValue());
            }else
                return base.Equals(obj);
        }
        /// <summary>
        /// The hash is the key itself, which keeps it consistent with Equals.
        /// </summary>
        public override int GetHashCode() {
            return this.loggingId;
        }
        #endregion


        #region Descriptors

        /// <summary>
        /// The message serves as the display value, and null becomes an empty string.
        /// </summary>
        public string DescriptorValue() {
            return this.logMessage ?? string.Empty;
        }

        public string DescriptorColumn() {
            return "logMessage";
        }
        public static string GetKeyColumn() {
            return "loggingId";
        }
        public static string GetDescriptorColumn() {
            return "logMessage";
        }
        #endregion
        
        #region Properties
    
        int _loggingId;
	    public int loggingId 
	    {
		    get
		    {
			    return _loggingId;
		    }
		    set
		    {           
			    // The assignment happens only on a real change. The column is queued at most once,
			    // and only while loaded. For example, bookingId set to 5 on a new instance marks
			    // nothing, but on a loaded row a change from 5 to 6 queues bookingId a single
			    // time.
			    if(_loggingId!=value){
                    _loggingId = value;
                    IColumn col=tbl.Columns.SingleOrDefault(x => x.Name=="loggingId");
                         if(col!=null)
				            if(!_dirtyColumns.Any(x=>x.Name==col.Name))
							    if(_isLoaded)_dirtyColumns.Add(col); 
                   }
			    }
	    }

        int _bookingId;
	    public int bookingId 
	    {
		    get
		    {
			    return _bookingId;
		    }
		    set
		    {           
			    // Same change tracking as loggingId: nothing is marked before the instance is
			    // loaded.
			    if(_bookingId!=value){
                    _bookingId = value;
                    IColumn col=tbl.Columns.SingleOrDefault(x => x.Name=="bookingId");
                         if(col!=null)
				            if(!_dirtyColumns.Any(x=>x.Name==col.Name))
							    if(_isLoaded)_dirtyColumns.Add(col); 
                   }
			    }
	    }
	      
        string _logMessage;
	    public string logMessage 
	    {
		    get
		    {
			    return _logMessage;
		    }
		    set
		    {           
			    // String != compares by value, so assigning an equal string does not mark the
			    // column dirty.
			    if(_logMessage!=value){
                    _logMessage = value;
                    IColumn col=tbl.Columns.SingleOrDefault(x => x.Name=="logMessage");
                         if(col!=null)
				            if(!_dirtyColumns.Any(x=>x.Name==col.Name))
							    if(_isLoaded)_dirtyColumns.Add(col); 
                   }
			    }
	    }
	    #endregion
	    #region String Builders
             #region Update/Insert/Delete
        /// <summary>
        /// In test mode these return an empty command from the provider instead of generated SQL.
        /// </summary>
        public DbCommand GetUpdateCommand(){
                        return TestMode ? _db.DataProvider.CreateCommand() : External.SubSonic.Extensions.Database.ToUpdateQuery<CheckoutLogging>(this,_db.Provider).GetCommand().ToDbCommand();
        }

        public DbCommand GetInsertCommand(){
                        return TestMode ? _db.DataProvider.CreateCommand() : External.SubSonic.Extensions.Database.ToInsertQuery<CheckoutLogging>(this,_db.Provider).GetCommand().ToDbCommand();
        }
        public DbCommand GetDeleteCommand(){
                        return TestMode ? _db.DataProvider.CreateCommand() : External.SubSonic.Extensions.Database.ToDeleteQuery<CheckoutLogging>(this,_db.Provider).GetCommand().ToDbCommand();
        }
        public void Update(){
            Update(_db.DataProvider);
        }
        /// <summary>
        /// With no dirty columns nothing is sent, so an instance that was never marked loaded never
        /// updates. Clearing the list afterwards makes a second Update a no-op until another change
        /// is made.
        /// </summary>
        public void Update(IDataProvider provider){
            if(_dirtyColumns.Count>0){
                _repo.Update(this,provider);
                _dirtyColumns.Clear();
            }
        }
        public void Add(){
           Add(_db.DataProvider);
        }
        /// <summary>
        /// When KeyValue is null, the key the repository returns is stored back through
        /// SetKeyValue. Either way the instance stops being new, so a later Save updates instead of
        /// inserting again.
        /// </summary>
        public void Add(IDataProvider provider){
           var result=KeyValue();
            if(result==null){
                var newKey=_repo.Add(this,provider);
                SetKeyValue(newKey);
                }
            else{
                _repo.Add(this,provider);
            }
           SetIsNew(false);   
        }
        public void Save(){
           Save(_db.DataProvider);
        }
        /// <summary>
        /// The _isNew flag set by Init, Add, Load or the factory methods decides between insert and
        /// update.
        /// </summary>
        public void Save(IDataProvider provider){
           if(_isNew)
              Add(provider);
           else
               Update(provider);
        }
        /// <summary>
        /// Deletes through the instance's own repository, using the current key value.
        /// </summary>
        public void Delete(IDataProvider provider){
            _repo.Delete(KeyValue());
        }
        public void Delete(){
            this.Delete(_db.DataProvider);
        }
        /// <summary>
        /// Removes every row that matches the expression, through a fresh default repository.
        /// </summary>
        public static void Delete(Expression<Func<CheckoutLogging, bool>> expression) {
            IRepository<CheckoutLogging> internalRepo = GetRepo();
            internalRepo.DeleteMany(expression);
        }
        #endregion
        public  void Load(IDataReader rdr){
                Load(rdr,true);
        }
        /// <summary>
        /// Consumes at most one row. If the reader has no rows, the instance is marked not loaded
        /// and is left untouched.
        /// </summary>
        public  void Load(IDataReader rdr, bool closeReader){
            if(rdr.Read()){
                try
                {
                    // The fields are filled before SetIsLoaded(true), so these assignments do not
                    // mark columns dirty. A failure marks the instance not loaded and rethrows,
                    // and in that case the reader is not disposed here.
                    rdr.Load(this);
                    SetIsNew(false);
                    SetIsLoaded(true);
                }
                catch
                {
                    SetIsLoaded(false);
                    throw;
                }
            } else
            {
                SetIsLoaded(false);
            }

            // The single-argument Load passes true, so callers that reuse the reader must call
            // this overload with false.
            if (closeReader)
                rdr.Dispose();
        }
        #endregion
    }
}
