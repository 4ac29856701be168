/*
 * Maps one guest row of a booking to an object that tracks whether it is new, whether it was
 * loaded, and which columns changed since loading. Save uses that state to choose between Add and
 * Update. Static query methods build a repository per call through GetRepo, which switches to one
 * shared in-memory test repository in test mode. Setters mark a column dirty only once the object
 * is flagged loaded. Read-only properties lazily fetch and cache the related booking and address,
 * and they build HTML from the address and the deserialized sign-up answers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Web;
using EventPlannerModule.External.SubSonic.Schema;
using EventPlannerModule.External.SubSonic.DataProviders;
using EventPlannerModule.External.SubSonic.Extensions;
using EventPlannerModule.External.SubSonic.Repository;
using System.Linq.Expressions;




	/// <summary>
	/// Table: tbl_EventPlanner_Bookings_Guests
	/// Primary Key: GuestId
	/// </summary>

namespace  EventPlannerModule.Data
{
    public class BookingGuest : IActiveRecord
    {
	    #region ' Design time repositories and test helpers '
		/// <summary>
		/// Shared by every instance and static call in test mode; created lazily by SetTestRepo and
		/// kept until ResetTestRepo replaces it.
		/// </summary>
		private static TestRepository<BookingGuest> _testRepo;
		private IRepository<BookingGuest> _repo;
		private ITable tbl;
		private bool _isNew;
		private bool _isLoaded;
		/// <summary>
		/// Columns changed since the object was flagged loaded, with at most one entry per column
		/// name; created in Init, read by IsDirty and emptied by Update after a successful
		/// repository update.
		/// </summary>
		private List<IColumn> _dirtyColumns;
		private SiteSqlServerDB _db;
	    private static void SetTestRepo() {
		// The null-coalescing assignment means only the first call creates the repository; later
		// calls keep the existing one and its items.
		_testRepo = _testRepo ?? new TestRepository<BookingGuest>(new SiteSqlServerDB());
	    
	    }
		public static void ResetTestRepo() {
	        // Clearing the field first forces SetTestRepo to build a fresh, empty repository,
	        // which discards every item added by Setup.
	        _testRepo = null;
	        SetTestRepo();
	    }
		public static void Setup(List<BookingGuest> testlist) {
			SetTestRepo();
			foreach (BookingGuest b in testlist)
				_testRepo._items.Add(b);
		}
	    public static void Setup(BookingGuest item) {
		    SetTestRepo();
	        _testRepo._items.Add(item);
	    }

		public static void Setup(int testItems){
			SetTestRepo();
			
			// Each default item goes through the parameterless constructor and so runs Init; a
			// negative or zero count adds nothing.
			for(int i=0;i<testItems;i++){
				BookingGuest item=new BookingGuest();
				
				_testRepo._items.Add(item);
			}
		}



		/// <summary>
		/// Determines whether the <see cref="IActiveRecord"/> is new.
		/// </summary>
		/// <returns></returns>
		public bool IsNew()
		{
			return _isNew;
		}

		/// <summary>
		/// Flag the <see cref="IActiveRecord"/> as loaded.
		/// </summary>
		public void SetIsLoaded(bool isLoaded)
		{
			_isLoaded = isLoaded;
		}

		/// <summary>
		/// Flag the <see cref="IActiveRecord"/> as New or not.
		/// </summary>
		/// <param name="isNew">if set to <c>true</c> [is new].</param>
		public void SetIsNew(bool isNew)
		{
			_isNew = isNew;
		}
		/// <summary>
		/// Determines whether the <see cref="IActiveRecord"/> is loaded.
		/// </summary>
		/// <returns></returns>
		public bool IsLoaded()
		{
			return _isLoaded;
		}

		/// <summary>
		/// Determines whether the <see cref="IActiveRecord"/> has unsaved changes.
		/// </summary>
		/// <returns></returns>
		public bool IsDirty()
		{
			// Never null here, because every constructor runs Init, which creates the list.
			return _dirtyColumns.Count > 0;
		}

		/// <summary>
		/// Gets the dirty columns.
		/// </summary>
		/// <returns></returns>
		public List<IColumn> GetDirtyColumns()
		{
			// Returns the live list rather than a copy, so a caller that edits it changes what
			// IsDirty and Update see.
			return _dirtyColumns;
		}
		/// <summary>
		/// Gets or sets the test mode.
		/// </summary>
		/// <value>The test mode.</value>
		public bool TestMode = false;

	    # endregion

        /// <summary>
        /// Caches for the Address and Booking properties; once filled they are not refreshed if
        /// addressId or bookingId change later.
        /// </summary>
        private EventPlannerModule.Model.SignUpToEvent.UserAddress address = null;
        private EventPlannerModule.Model.SignUpToEvent.EventBooking booking = null;

	    public BookingGuest(string connectionString, string providerName) {
			_db=new SiteSqlServerDB(connectionString,providerName);
            Init();
		}

	    private void Init() {
			// The comparison ignores case, so a connection string of "Test" or "TEST" also
			// switches to the shared test repository.
			TestMode=_db.DataProvider.ConnectionString.Equals("test", StringComparison.InvariantCultureIgnoreCase);
			_dirtyColumns=new List<IColumn>();
			if (TestMode) {
				SetTestRepo();
				_repo = _testRepo;
			}
			else
				_repo=new SubSonicRepository<BookingGuest>(_db);		
			// Setters look up their column in this table to record dirty state, so it must be set
			// before any property is assigned.
			tbl=_repo.GetTable();
        
            // Every constructed instance starts as new, so Save inserts it unless a loader later
            // clears the flag.
            SetIsNew(true);
        }
        public BookingGuest() {
			_db=new SiteSqlServerDB();
            Init();
		}
        public IList<IColumn> Columns {
            get {
                return tbl.Columns;
            }
        }
        public BookingGuest(Expression<Func<BookingGuest, bool>> expression) :this() {
			// The chained parameterless constructor has already set _repo; the Load result alone
			// decides IsLoaded.
			SetIsLoaded(_repo.Load(this,expression));
		}
		
		/// <summary>
		/// An empty connection string falls back to the default database and ignores providerName.
		/// Unlike Init, the test switch here comes from the database object's TestMode rather than
		/// from comparing the connection string.
		/// </summary>
		internal static IRepository<BookingGuest> GetRepo(string connectionString, string providerName) {
            SiteSqlServerDB _db;
            if (String.IsNullOrEmpty(connectionString))
                _db=new SiteSqlServerDB();
			else
                _db=new SiteSqlServerDB(connectionString, providerName);
				
            IRepository<BookingGuest> _repo;
            if (_db.TestMode) {
                SetTestRepo();
                _repo = _testRepo;
            } else
                _repo = new SubSonicRepository<BookingGuest>(_db);
            return _repo;
        }
        internal static IRepository<BookingGuest> GetRepo() {
            return GetRepo("","");
        }
		
        public static BookingGuest SingleOrDefault(Expression<Func<BookingGuest, bool>> expression) {
            IRepository<BookingGuest> repo = GetRepo();
            // The query is enumerated twice, once by Count and once by ToList; the first element
            // in the order the query returns is kept, and null comes back when nothing matches.
            var results=repo.Find(expression);
			BookingGuest single=null;
            if(results.Count() > 0){
				single=results.ToList<BookingGuest>()[0];
                // Flagging the result as loaded and not new makes later property changes tracked
                // and makes Save update it rather than insert it.
                single.SetIsLoaded(true);
                single.SetIsNew(false);
            }
            return single;
        }
		
        public static BookingGuest SingleOrDefault(Expression<Func<BookingGuest, bool>> expression, string connectionString, string providerName) {
            IRepository<BookingGuest> repo = GetRepo(connectionString, providerName);
            var results=repo.Find(expression);
			BookingGuest single=null;
            if(results.Count() > 0){
				single=results.ToList<BookingGuest>()[0];
				single.SetIsLoaded(true);
				single.SetIsNew(false);
            }
            return single;
        }
		public static bool Exists(Expression<Func<BookingGuest, bool>> expression, string connectionString, string providerName) {
            // Any runs the predicate against the whole GetAll queryable of the chosen repository.
            return (All(connectionString, providerName).Any<BookingGuest>(expression));
        }
        public static bool Exists(Expression<Func<BookingGuest, bool>> expression) {
            return (All().Any(expression));
        }
		
        /// <summary>
        /// ToList materializes the results immediately, so the returned list does not re-query
        /// later.
        /// </summary>
        public static IList<BookingGuest> Find(Expression<Func<BookingGuest, bool>> expression) {
            IRepository<BookingGuest> repo = GetRepo();
            return repo.Find(expression).ToList();
        }
    	
        public static IList<BookingGuest> Find(Expression<Func<BookingGuest, bool>> expression, string connectionString, string providerName) {
            IRepository<BookingGuest> repo = GetRepo(connectionString, providerName);
            return repo.Find(expression).ToList();
        }
    	
		public static IQueryable<BookingGuest> All(string connectionString, string providerName) {
            return GetRepo(connectionString, providerName).GetAll();
        }
		
        public static IQueryable<BookingGuest> All() {
            return GetRepo().GetAll();
        }
		public static PagedList<BookingGuest> GetPaged(string sortBy, int pageIndex, int pageSize, string connectionString, string providerName) {
            return GetRepo(connectionString, providerName).GetPaged(sortBy, pageIndex, pageSize);
        }
		
		public static PagedList<BookingGuest> GetPaged(string sortBy, int pageIndex, int pageSize) {
            return GetRepo().GetPaged(sortBy, pageIndex, pageSize);
        }
		
        public static PagedList<BookingGuest> GetPaged(int pageIndex, int pageSize, string connectionString, string providerName) {
            return GetRepo(connectionString, providerName).GetPaged(pageIndex, pageSize);
        }
        
		public static PagedList<BookingGuest> GetPaged(int pageIndex, int pageSize) {
            return GetRepo().GetPaged(pageIndex, pageSize);
        }
		
		
		
		
		
	    #region ' Foreign Keys '

        #endregion


		#region ' Helper properties '

		#endregion

		#region ' Helper methods '

		public string KeyName() {
            return "GuestId";
        }
        public object KeyValue() {
            return this.GuestId;
        }
        /// <summary>
        /// Null and DBNull are ignored. Other values are converted to int and assigned through
        /// reflection on the property named by KeyName, so the GuestId setter and its dirty
        /// tracking still run.
        /// </summary>
        public void SetKeyValue(object value) {
            if (value != null && value!=DBNull.Value) {
                var settable = value.ChangeTypeTo<int>();
				
                this.GetType().GetProperty(this.KeyName()).SetValue(this, settable, null);
            }
        }

		public override string ToString() {
            // Requires SignUpQuestions to be non-null, since ToString is called on it directly.
            return this.SignUpQuestions.ToString();
        }
        public override bool Equals(object obj) {
            // Requires a non-null argument. Only an exact BookingGuest type compares by key, so
            // two unsaved instances that both still hold GuestId 0 count as equal.
            if (obj.GetType() == typeof(BookingGuest)) {
				BookingGuest compareTo=((BookingGuest)obj);
                return object.Equals(compareTo.KeyValue(), this.KeyValue());
            } else
                return base.Equals(obj);
        }
        public override int GetHashCode() {
			// Hashes the same GuestId that Equals compares, keeping equal objects in the same hash
			// bucket.
			return this.GuestId.GetHashCode();
        }

        public string DescriptorValue() { 
			return this.SignUpQuestions.ToString();
        }

        public string DescriptorColumn() {
            return "SignUpQuestions";
        }
		public static string GetKeyColumn() {
            return "GuestId";
        }
        public static string GetDescriptorColumn() {
            return "SignUpQuestions";
        }
        #endregion

		#region ' Columns '

		
		[System.Xml.Serialization.XmlAttribute("GuestId")]
        [Bindable(true)]
        public int GuestId {
		    get {
			    return this._GuestId;
			}
			set {
			    // Assigning the current value does nothing; a real change is stored before dirty
			    // tracking is considered.
			    if (this._GuestId != value) {
                    this._GuestId = value;
				    IColumn col = tbl.Columns.SingleOrDefault(x => x.Name=="GuestId");
                    if (col != null) {
                        // A column is added once per name and only while loaded. For example, a
                        // loaded record changed from GuestId 5 to 7 and back to 5 stays dirty.
                        if(!_dirtyColumns.Any(x => x.Name == col.Name))
				            if (this._isLoaded)
					            _dirtyColumns.Add(col);
                    }
			    }
            }
        }
		private int _GuestId;		
		
			
		[System.Xml.Serialization.XmlAttribute("bookingId")]
        [Bindable(true)]
        public int bookingId {
		    get {
			    return this._bookingId;
			}
			set {
			    if (this._bookingId != value) {
                    this._bookingId = value;
				    // Same pattern as GuestId: the column is marked dirty only on a real change,
				    // only once, and only after loading.
				    IColumn col = tbl.Columns.SingleOrDefault(x => x.Name=="bookingId");
                    if (col != null) {
                        if(!_dirtyColumns.Any(x => x.Name == col.Name))
				            if (this._isLoaded)
					            _dirtyColumns.Add(col);
                    }
			    }
            }
        }
		private int _bookingId;		
		
			
		[System.Xml.Serialization.XmlAttribute("addressId")]
        [Bindable(true)]
        public int addressId {
		    get {
			    return this._addressId;
			}
			set {
			    if (this._addressId != value) {
                    this._addressId = value;
				    // Same change-once-when-loaded rule; changing addressId does not clear the
				    // cached Address.
				    IColumn col = tbl.Columns.SingleOrDefault(x => x.Name=="addressId");
                    if (col != null) {
                        if(!_dirtyColumns.Any(x => x.Name == col.Name))
				            if (this._isLoaded)
					            _dirtyColumns.Add(col);
                    }
			    }
            }
        }
		private int _addressId;		
		
			
		[System.Xml.Serialization.XmlAttribute("SignUpQuestions")]
        [Bindable(true)]
        public string SignUpQuestions {
		    get {
			    return this._SignUpQuestions;
			}
			set {
			    // Strings are compared with the != operator, so equal text assigned again does not
			    // mark the column dirty.
			    if (this._SignUpQuestions != value) {
                    this._SignUpQuestions = value;
				    IColumn col = tbl.Columns.SingleOrDefault(x => x.Name=="SignUpQuestions");
                    if (col != null) {
                        if(!_dirtyColumns.Any(x => x.Name == col.Name))
				            if (this._isLoaded)
					            _dirtyColumns.Add(col);
                    }
			    }
            }
        }
		private string _SignUpQuestions;		
	    #endregion

    #region ' Queries '
		public DbCommand GetUpdateCommand() {
			// In test mode an empty provider command is returned instead of building SQL from this
			// object.
			if (TestMode) return _db.DataProvider.CreateCommand();
            return this.ToUpdateQuery<BookingGuest>(_db.Provider).GetCommand().ToDbCommand();
		}
		public DbCommand GetInsertCommand() {
			if (TestMode) return _db.DataProvider.CreateCommand();
			return this.ToInsertQuery<BookingGuest>(_db.Provider).GetCommand().ToDbCommand();
		}
		public DbCommand GetDeleteCommand() {
			if (TestMode) return _db.DataProvider.CreateCommand();
			return this.ToDeleteQuery<BookingGuest>(_db.Provider).GetCommand().ToDbCommand();
		}
        #endregion

	    #region ' Saving / Deleting '

        /// <summary>
        /// Saves any changes to the <see cref="BookingGuest"/> object.
        /// If the record is new, a new record is saved, otherwise the existing record is updated.
        /// </summary>
        public void Update() {
		  Update(_db.DataProvider);
		}
        /// <summary>
        /// Saves any changes to the <see cref="BookingGuest"/> object.
        /// Uses the specified provider.
        /// If the record is new, a new record is saved, otherwise the existing record is updated.
        /// </summary>
        /// <param name="provider">The provider.</param>
        public void Update(IDataProvider provider) {
            // Nothing is sent unless a tracked change exists, so a record never flagged loaded
            // writes nothing here. The dirty list is cleared only after the repository call
            // returns.
            if (this._dirtyColumns.Count > 0) {
			    	_repo.Update(this, provider);
                    this._dirtyColumns.Clear();
		    }
		}
        /// <summary>
        /// Inserts a record, can be used with the Object Data Source
        /// </summary>
        public void Add() {
		    Add(_db.DataProvider);
		}
        /// <summary>
        /// Inserts a record, using the specified provider.
        /// </summary>
        /// <param name="provider">The provider.</param>
        public void Add(IDataProvider provider) {
		  object result;
          // KeyValue boxes the int GuestId, which is passed on to the repository's Add.
          object key = this.KeyValue();
          if (key == null){
            result=_repo.Add(this, provider);
            SetKeyValue(result);
          }else
                _repo.Add(this, provider);

		    // Once inserted, the object counts as existing, so the next Save goes to Update; the
		    // loaded flag and dirty columns are left as they were.
		    this.SetIsNew(false);
		}
        /// <summary>
        /// Saves any changes to the <see cref="BookingGuest"/> object.
        /// If the record is new, a new record is saved, otherwise the existing record is updated.
        /// </summary>
        public void Save() {
		    Save(_db.DataProvider);
		}
        /// <summary>
        /// Saves any changes to the <see cref="BookingGuest"/> object.
        /// Uses the specified provider.
        /// If the record is new, a new record is saved, otherwise the existing record is updated.
        /// </summary>
        /// <param name="provider">The provider.</param>
        public void Save(IDataProvider provider) {
            // The choice between insert and update rests only on the new flag, which the
            // constructors set and loading or Add clears.
            if (this._isNew )
                Add(provider);
            else
                Update(provider);
		}

		/// <summary>
		/// Deletes this BookingGuest.
		/// </summary>
		/// <param name="provider">The provider.</param>
		public void Delete(IDataProvider provider)
        {
            // Removes the row by primary key through this instance's repository.
            _repo.Delete(this.KeyValue());
        }

		/// <summary>
		/// Deletes this BookingGuest.
		/// </summary>
		public void Delete()
        {
            this.Delete(_db.DataProvider);
        }
		/// <summary>
		/// Deletes one or more BookingGuests.
		/// </summary>
		/// <param name="expression">A lambda expression, i.e., u=&gt;u.UserName==&quot;MyName&quot;</param>
		public static void Delete(Expression<Func<BookingGuest, bool>> expression) {
            IRepository<BookingGuest> repo = GetRepo();
			// Uses the default repository from GetRepo(), so every row matching the predicate
			// there is removed.
			repo.DeleteMany(expression);
        }

		/// <summary>
		/// Loads the specified RDR.
		/// </summary>
		/// <param name="rdr">The RDR.</param>
		public void Load(IDataReader rdr) {
			this.Load(rdr, true);
		}
		/// <summary>
		/// Loads the specified RDR.
		/// </summary>
		/// <param name="rdr">The RDR.</param>
		/// <param name="closeReader">if set to <c>true</c> [close reader].</param>
		public void Load(IDataReader rdr,bool closeReader) 
        {
            // Only the first row is read. When there is no row the object is flagged not loaded
            // and its new flag is left unchanged.
            if(rdr.Read()){
                try {
				    rdr.Load(this);
                    this.SetIsNew(false);
                    this.SetIsLoaded(true);
                } catch {
                    // A failed mapping leaves the object flagged not loaded before the exception
                    // is rethrown. The rethrow skips the dispose below, so the reader stays open
                    // in that case.
                    this.SetIsLoaded(false);
                    throw;
                }
            }else{
                this.SetIsLoaded(false);
            }
			// Runs both after a successful load and when no row was found.
			if(closeReader) rdr.Dispose();
        }
	    #endregion

        // EventBooking para referenciar al evento,
        public EventPlannerModule.Model.SignUpToEvent.EventBooking Booking { 
            get { 
                // Fetched on first access from bookingId and then reused from the field.
                if (this.booking == null)
                    this.booking = EventPlannerModule.Model.SignUpToEvent.EventBooking.GetUserBooking(this.bookingId);
                return this.booking; 
            } 
        }

        // Funcion para pasarle por javascript el ID de este guest con un formato adecuado.
        public string IdFormatted { 
            get { 
                // Joins the booking id and guest id with a pipe; for bookingId 12 and GuestId 3
                // the result is "12|3".
                return String.Format("{0}|{1}",this.bookingId,this.GuestId); 
            } 
        }

        // Formato como se muestran los datos de este guest en los detalles de la reserva y en el fancy/jquery dialog.
        public string FormatDetails
        {
            get
            {

                StringBuilder sb = new StringBuilder();

                // Address must resolve to a non-null object. The title is included only when it
                // has text, and name parts are HTML-encoded before being written into markup.
                if (String.IsNullOrEmpty(this.Address.Title))
                    sb.AppendFormat("{0} {1}<br />",HttpUtility.HtmlEncode(this.Address.FirstName),HttpUtility.HtmlEncode(this.Address.Surname));
                else
                    sb.AppendFormat("{0} {1} {2}<br />",HttpUtility.HtmlEncode(this.Address.Title), HttpUtility.HtmlEncode(this.Address.FirstName),HttpUtility.HtmlEncode(this.Address.Surname));
                sb.Append(this.Address.ToHtml(true));
                // Each access to SignUpAnswersList deserializes the JSON-style text again, so this
                // getter parses it twice, once for Count and once for the loop.
                if (this.SignUpAnswersList.Count() > 0)
                {
                    
                    sb.Append("<br />");
                    foreach (EventPlannerModule.Model.SignUpToEvent.SignUpQuestionInfo qandA in this.SignUpAnswersList)
                    {
                        // Each answer contributes its own HTML followed by a line break.
                        sb.AppendFormat("{0}<br />", qandA.HTMLFormattedAnswers());
                    }
                }
                return sb.ToString();
            }
        }

        // Devuelve los signUpQuestions en una Lista.
        public IList<EventPlannerModule.Model.SignUpToEvent.SignUpQuestionInfo> SignUpAnswersList
        {
            get
            {
                try
                {
                    // Null or empty text yields an empty list without calling the deserializer.
                    if (!String.IsNullOrEmpty(this.SignUpQuestions))
                    {
                        return EventPlannerModule.BLL.EventController.DeserializeObject<List<EventPlannerModule.Model.SignUpToEvent.SignUpQuestionInfo>>(this.SignUpQuestions);
                    }
                }
                catch { }
                return new List<EventPlannerModule.Model.SignUpToEvent.SignUpQuestionInfo>();
            }
        }

        // Dirección de este guest.
        public EventPlannerModule.Model.SignUpToEvent.UserAddress Address
        {
            get
            {
                // Loaded once from addressId through the data provider and then served from the
                // cache.
                if (this.address == null)
                    this.address = EventPlannerModule.BLL.SqlDataProvider.GetUserAddress(this.addressId);
                return this.address;
            }
        }
    }
}
