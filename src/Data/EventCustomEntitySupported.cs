/*
 * Maps rows keyed by SupportedId, each linking an EventId to an EntityValueId, as active-record
 * objects that load, track changes to and save themselves, while static methods query through a
 * repository obtained on each call. Init chooses each instance's repository once. When the data
 * provider's connection string is "test", instances share one static in-memory test repository;
 * otherwise they use a database-backed repository over the instance's own connection. Column
 * setters record changed columns only after the object is marked loaded, and Update writes only
 * when that list is non-empty. Save sends new objects to Add and all others to Update.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EventPlannerModule.External.SubSonic.Extensions;

namespace EventPlannerModule.Data
{
    public class EventCustomEntitySupported : EventPlannerModule.External.SubSonic.Schema.IActiveRecord
    {
        #region Built-in testing
        /// <summary>
        /// Shared in-memory repository, created lazily by SetTestRepo and kept until ResetTestRepo
        /// replaces it; in test mode instances and static queries use it.
        /// </summary>
        static EventPlannerModule.External.SubSonic.Repository.TestRepository<EventCustomEntitySupported> _testRepo;
        /// <summary>
        /// Repository this instance uses for Load, Add, Update and Delete; set once in Init.
        /// </summary>
        EventPlannerModule.External.SubSonic.Repository.IRepository<EventCustomEntitySupported> _repo;
        /// <summary>
        /// Table schema taken from the repository; the column setters look up their column here to
        /// record dirty columns.
        /// </summary>
        EventPlannerModule.External.SubSonic.Schema.ITable tbl;


        /// <summary>
        /// The null-coalescing assignment keeps an existing test repository, so items added by
        /// earlier Setup calls survive later ones.
        /// </summary>
        static void SetTestRepo() {
            _testRepo = _testRepo ?? new EventPlannerModule.External.SubSonic.Repository.TestRepository<EventCustomEntitySupported>(new SiteSqlServerDB());
        }
        /// <summary>
        /// Replaces the shared test repository with a fresh empty one, discarding every item
        /// previously added through Setup.
        /// </summary>
        public static void ResetTestRepo() {
            _testRepo = null;
            SetTestRepo();
        }
        /// <summary>
        /// Appends to the shared test repository, so repeated Setup calls accumulate items rather
        /// than replacing them.
        /// </summary>
        public static void Setup(System.Collections.Generic.List<EventCustomEntitySupported> testlist) {
            SetTestRepo();
            foreach (EventCustomEntitySupported item in testlist) {
                _testRepo._items.Add(item);
            }
        }
        
        public static void Setup(EventCustomEntitySupported item) {
            SetTestRepo();
            _testRepo._items.Add(item);
            
        }

        /// <summary>
        /// Adds testItems default-constructed instances; a count of zero or less adds nothing.
        /// </summary>
        public static void Setup(int testItems)
        {
            SetTestRepo();
            for (int i = 0; i < testItems; i++) { 
                EventCustomEntitySupported item = new EventCustomEntitySupported();
                                _testRepo._items.Add(item);
                            }
        }
        #endregion
        /// <summary>
        /// True from Init until Add or a successful Load clears it; Save reads it to choose between
        /// insert and update.
        /// </summary>
        bool _isNew;
        public bool IsNew() { return _isNew; }
        /// <summary>
        /// The loaded flag gates dirty tracking: setters record a changed column only while this is
        /// true, so values assigned before loading are never reported as dirty.
        /// </summary>
        public void SetIsLoaded(bool isLoaded)
        {
            _isLoaded = isLoaded;
            if (isLoaded)
            {
            }
        }
        public void SetIsNew(bool isNew) { _isNew = isNew; }
        bool _isLoaded;
        public bool IsLoaded() { return _isLoaded; }
        public bool IsDirty() { return _dirtyColumns.Count > 0; }

        /// <summary>
        /// Columns changed since loading or since the last successful Update; each column appears
        /// at most once because setters check by name before adding.
        /// </summary>
        List<EventPlannerModule.External.SubSonic.Schema.IColumn> _dirtyColumns;
        public List<EventPlannerModule.External.SubSonic.Schema.IColumn> GetDirtyColumns()
        {
            return _dirtyColumns;
        }
        SiteSqlServerDB _db;
        /// <summary>
        /// Set by Init; when true, the Get*Command methods return a bare provider command instead
        /// of building SQL.
        /// </summary>
        public bool TestMode = false;
        public EventCustomEntitySupported(string connectionString, string providerName) {
            _db = new SiteSqlServerDB(connectionString, providerName);
            Init();
        }

        /// <summary>
        /// Every constructor must call this before the object is used, because it creates the dirty
        /// list and the repository that the setters and persistence methods dereference. The test
        /// check ignores case, so a connection string of "TEST" also selects the shared test
        /// repository.
        /// </summary>
        void Init()
        {
            TestMode = _db.DataProvider.ConnectionString.Equals("test", StringComparison.InvariantCultureIgnoreCase);
            _dirtyColumns = new List<EventPlannerModule.External.SubSonic.Schema.IColumn>();
            if (TestMode)
            {
                SetTestRepo();
                _repo =_testRepo;
            } else {
                _repo = new EventPlannerModule.External.SubSonic.Repository.SubSonicRepository<EventCustomEntitySupported>(_db);
            }
			
            // Must follow the repository choice, since the schema is read from whichever
            // repository was picked.
            tbl = _repo.GetTable();
            SetIsNew(true);
        }
        public EventCustomEntitySupported() {
            _db = new SiteSqlServerDB();
            Init();
        }

        public System.Collections.Generic.IList<EventPlannerModule.External.SubSonic.Schema.IColumn> Columns
        {
            get{return tbl.Columns;}
        }

        /// <summary>
        /// Chains to the parameterless constructor so _repo exists, then sets the loaded flag from
        /// the boolean returned by the repository's Load.
        /// </summary>
        public EventCustomEntitySupported(System.Linq.Expressions.Expression<Func<EventCustomEntitySupported, bool>> expression) : this() {
            SetIsLoaded(_repo.Load(this, expression));
        }
        #region Schema and Query Accessor  
        
        /// <summary>
        /// A null or empty connection string uses the default database. Here test mode comes from
        /// the database object's TestMode property, not from the connection-string comparison that
        /// Init performs.
        /// </summary>
        internal static EventPlannerModule.External.SubSonic.Repository.IRepository<EventCustomEntitySupported> GetRepo(string connectionString, string providerName) {
            SiteSqlServerDB db;
            if (string.IsNullOrEmpty(connectionString))
            {
                db = new SiteSqlServerDB();
            } else {
                db = new SiteSqlServerDB(connectionString, providerName);
            }
            EventPlannerModule.External.SubSonic.Repository.IRepository<EventCustomEntitySupported> repo;
            if (db.TestMode) {
                SetTestRepo();
                repo = _testRepo;
            } else {
                repo = new EventPlannerModule.External.SubSonic.Repository.SubSonicRepository<EventCustomEntitySupported>(db);
            }
            return repo;
        }
        internal static EventPlannerModule.External.SubSonic.Repository.IRepository<EventCustomEntitySupported> GetRepo() {
            return GetRepo("","");
        }

        /// <summary>
        /// Returns the first match or null. A match is marked loaded and not new, so later property
        /// changes are tracked and Save routes it to Update.
        /// </summary>
        public static EventCustomEntitySupported SingleOrDefault(System.Linq.Expressions.Expression<Func<EventCustomEntitySupported, bool>> expression) {
            EventPlannerModule.External.SubSonic.Repository.IRepository<EventCustomEntitySupported> repo = GetRepo();
            var results = repo.Find(expression);
            EventCustomEntitySupported single = null;
            if (results.Count() > 0) {
                single = results.ToList()[0];
                single.SetIsLoaded(true);
                single.SetIsNew(false);
            }
            return single;
        }
        
        /// <summary>
        /// Unlike the overload without a connection, this leaves the returned item's loaded and new
        /// flags as the repository produced them.
        /// </summary>
        public static EventCustomEntitySupported SingleOrDefault(System.Linq.Expressions.Expression<Func<EventCustomEntitySupported, bool>> expression, string connectionString, string providerName) {
            EventPlannerModule.External.SubSonic.Repository.IRepository<EventCustomEntitySupported> repo = GetRepo(connectionString, providerName);
            var results = repo.Find(expression);
            EventCustomEntitySupported single = null;
            if(results.Count() > 0){
                single = results.ToList()[0];
            }
            return single;
        }

        /// <summary>
        /// Applies the expression to the full queryable from All, so the check is evaluated by that
        /// repository's query provider.
        /// </summary>
        public static bool Exists(System.Linq.Expressions.Expression<Func<EventCustomEntitySupported, bool>> expression, string connectionString, string providerName) {
            return All(connectionString, providerName).Any(expression);
        }

        public static bool Exists(System.Linq.Expressions.Expression<Func<EventCustomEntitySupported, bool>> expression) {
            return All().Any(expression);
        }

        public static System.Collections.Generic.IList<EventCustomEntitySupported> Find(System.Linq.Expressions.Expression<Func<EventCustomEntitySupported, bool>> expression) {
            EventPlannerModule.External.SubSonic.Repository.IRepository<EventCustomEntitySupported> repo = GetRepo();
            return repo.Find(expression).ToList();
        }
        public static System.Collections.Generic.IList<EventCustomEntitySupported> Find(System.Linq.Expressions.Expression<Func<EventCustomEntitySupported, bool>> expression, string connectionString, string providerName) {
            EventPlannerModule.External.SubSonic.Repository.IRepository<EventCustomEntitySupported> repo = GetRepo(connectionString, providerName);
            return repo.Find(expression).ToList();
        }

        public static IQueryable<EventCustomEntitySupported> All(string connectionString, string providerName) {
            return GetRepo(connectionString, providerName).GetAll();
        }

        public static IQueryable<EventCustomEntitySupported> All() {
            return GetRepo().GetAll();
        }

        /// <summary>
        /// sortBy, pageIndex and pageSize are passed to the repository unchanged; paging rules are
        /// the repository's.
        /// </summary>
        public static EventPlannerModule.External.SubSonic.Schema.PagedList<EventCustomEntitySupported> GetPaged(string sortBy, int pageIndex, int pageSize, string connectionString, string providerName) {
            return GetRepo(connectionString, providerName).GetPaged(sortBy, pageIndex, pageSize);
        }

        public static EventPlannerModule.External.SubSonic.Schema.PagedList<EventCustomEntitySupported> GetPaged(string sortBy, int pageIndex, int pageSize) {
            return GetRepo().GetPaged(sortBy, pageIndex, pageSize);
        }

        public static EventPlannerModule.External.SubSonic.Schema.PagedList<EventCustomEntitySupported> GetPaged(int pageIndex, int pageSize, string connectionString, string providerName) {
            return GetRepo(connectionString, providerName).GetPaged(pageIndex, pageSize);
        }

        public static EventPlannerModule.External.SubSonic.Schema.PagedList<EventCustomEntitySupported> GetPaged(int pageIndex, int pageSize) {
            return GetRepo().GetPaged(pageIndex, pageSize);
        }

        

        #endregion
        #region ActiveRecord interface
        
        public string KeyName() { return "SupportedId"; }
        public object KeyValue() { return this.SupportedId; }
        /// <summary>
        /// Null or DBNull leaves the key untouched. Any other value is converted with
        /// ChangeTypeTo&lt;int&gt; and written by reflection to the property named by KeyName, so
        /// KeyName must match the key property's name exactly.
        /// </summary>
        public void SetKeyValue(object value) {
            if (value != null && value != DBNull.Value)
            {
                var settable = value.ChangeTypeTo<int>();
                this.GetType().GetProperty(this.KeyName()).SetValue(this, settable, null);
            }
        }
        public override string ToString()
        {
            return this.EventId.ToString();
        }
        /// <summary>
        /// Two instances of exactly this type are equal when their key values are equal, for
        /// example two objects with SupportedId 7. For any other type the comparison falls back to
        /// the base implementation.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj.GetType() == typeof(EventCustomEntitySupported))
            {
                var compare = (EventCustomEntitySupported)obj;
                return object.Equals(compare.KeyValue(), this.KeyValue());
            }
            else
                return base.Equals(obj);
        }
        /// <summary>
        /// Uses the key, matching Equals, so equal instances hash alike; changing SupportedId while
        /// the object sits in a hashed collection changes its hash.
        /// </summary>
        public override int GetHashCode()
        {
             return this.SupportedId;
        }
        #endregion

        
        #region Descriptor
        public string DescriptorValue() { return this.EventId.ToString(); }
        public string DescriptorColumn() { return "EventId"; }
        #endregion

        #region Columns Struct
        public static string GetKeyColumn() { return "SupportedId"; }
        public static string GetDescriptorColumn() { return "EventId"; }
        #endregion
        #region Virtual Querys

        /// <summary>
        /// Each read fetches a fresh default repository for CustomEntityValue and filters it to
        /// rows whose Id equals this row's EntityValueId.
        /// </summary>
        public IQueryable<CustomEntityValue> CustomEntityValues {
            get {
                var repo = CustomEntityValue.GetRepo();
                return repo.GetAll().Where(items => items.Id == _EntityValueId);
            }
        }
        #endregion
        #region Columns


        int  _SupportedId;
        /// <summary>
        /// Assigning the current value does nothing. A new value marks the column dirty only when
        /// the object is loaded and the schema contains a column with this name.
        /// </summary>
        public int  SupportedId {
            get { return _SupportedId; }
            set {
                if (_SupportedId != value){
                    _SupportedId = value;
                    var col = tbl.Columns.SingleOrDefault(x => x.Name == "SupportedId");
                    if (col != null) {
                        if (!_dirtyColumns.Any(x => x.Name == col.Name) && _isLoaded) {
                            _dirtyColumns.Add(col);
                        }
                    }
                }
            }
        }
          
        int  _EventId;
        /// <summary>
        /// Same dirty tracking as SupportedId, keyed on the "EventId" column.
        /// </summary>
        public int  EventId {
            get { return _EventId; }
            set {
                if (_EventId != value){
                    _EventId = value;
                    var col = tbl.Columns.SingleOrDefault(x => x.Name == "EventId");
                    if (col != null) {
                        if (!_dirtyColumns.Any(x => x.Name == col.Name) && _isLoaded) {
                            _dirtyColumns.Add(col);
                        }
                    }
                }
            }
        }
          
        int  _EntityValueId;
        /// <summary>
        /// Same dirty tracking as SupportedId, keyed on the "EntityValueId" column.
        /// </summary>
        public int  EntityValueId {
            get { return _EntityValueId; }
            set {
                if (_EntityValueId != value){
                    _EntityValueId = value;
                    var col = tbl.Columns.SingleOrDefault(x => x.Name == "EntityValueId");
                    if (col != null) {
                        if (!_dirtyColumns.Any(x => x.Name == col.Name) && _isLoaded) {
                            _dirtyColumns.Add(col);
                        }
                    }
                }
            }
        }
        #endregion

        #region Update/Insert/Delete Commands

        /// <summary>
        /// In test mode an empty command is returned so no query is built; otherwise the update
        /// query is generated from the current values for the instance's provider.
        /// </summary>
        public System.Data.Common.DbCommand GetUpdateCommand()
        {
            return TestMode ? _db.DataProvider.CreateCommand() : this.ToUpdateQuery(_db.Provider).GetCommand().ToDbCommand();
        }
        public System.Data.Common.DbCommand GetInsertCommand()
        {
            return TestMode ? _db.DataProvider.CreateCommand() : this.ToInsertQuery(_db.Provider).GetCommand().ToDbCommand();
        }
        public System.Data.Common.DbCommand GetDeleteCommand()
        {
            return TestMode ? _db.DataProvider.CreateCommand() : this.ToDeleteQuery(_db.Provider).GetCommand().ToDbCommand();
        }

        #endregion



        #region IActiveRecord - Save/Add/Update/Delete/LoadAndCloseReader
        
        public void Update()
        {
            Update(_db.DataProvider);
        }
        /// <summary>
        /// With no dirty columns nothing is sent. After a write the list is cleared, so a second
        /// Update without further changes is a no-op.
        /// </summary>
        public void Update(EventPlannerModule.External.SubSonic.DataProviders.IDataProvider provider)
        {
            if (_dirtyColumns.Count > 0)
            {
                _repo.Update(this, provider);
                _dirtyColumns.Clear();
            }
        }
        
        public void Add()
        {
            Add(_db.DataProvider);
        }
        /// <summary>
        /// When the key is null or DBNull, the key returned by the repository is stored back
        /// through SetKeyValue; otherwise that return value is not used. Either way the object
        /// stops being new, so a later Save goes to Update.
        /// </summary>
        public void Add(EventPlannerModule.External.SubSonic.DataProviders.IDataProvider provider)
        {
            object pk = KeyValue();
            if (pk == null || pk==DBNull.Value)
            {
                object newKey = _repo.Add(this, provider);
                this.SetKeyValue(newKey);
            } else {
                _repo.Add(this, provider);
            }
            SetIsNew(false);
        }
        
        public void Save()
        {
            Save(_db.DataProvider);
        }
        /// <summary>
        /// Example: a freshly constructed object has _isNew true and is inserted; one returned by
        /// the parameterless SingleOrDefault is updated, and only if a column changed.
        /// </summary>
        public void Save(EventPlannerModule.External.SubSonic.DataProviders.IDataProvider provider)
        {
            if (_isNew) {
                Add(provider);
            } else {
                Update(provider); 
            }
        }
        

        /// <summary>
        /// Deletes the row with the current key value through this instance's repository.
        /// </summary>
        public void Delete(EventPlannerModule.External.SubSonic.DataProviders.IDataProvider provider)
        {
            _repo.Delete(KeyValue());
        }
        public void Delete()
        {
            this.Delete(_db.DataProvider);
        }
        /// <summary>
        /// Deletes all rows matching the expression through the default repository, without
        /// creating instances.
        /// </summary>
        public static void Delete(System.Linq.Expressions.Expression<Func<EventCustomEntitySupported, bool>> expression)
        {
            EventPlannerModule.External.SubSonic.Repository.IRepository<EventCustomEntitySupported> repo = GetRepo();
            repo.DeleteMany(expression);
        }



        /// <summary>
        /// Always asks the two-argument overload to dispose the reader afterwards.
        /// </summary>
        public void Load(System.Data.IDataReader rdr) {
            Load(rdr, true);
        }
        /// <summary>
        /// Reads a single row. On success the object is marked loaded and not new; with no row it
        /// is marked unloaded. If mapping throws, loaded is cleared and the exception propagates
        /// before the dispose step, so the reader is left open.
        /// </summary>
        public void Load(System.Data.IDataReader rdr, bool closeReader) {
            if (rdr.Read())
            {
                try
                {
                    rdr.Load(this);
                    SetIsNew(false);
                    SetIsLoaded(true);
                }
                catch
                {
                    SetIsLoaded(false);
                    throw;
                }
            }
            else
                SetIsLoaded(false);
            if (closeReader)
                rdr.Dispose();
        }
        #endregion
    }
}
