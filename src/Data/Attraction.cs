/*
 * Maps one attraction row to an active-record object. Each instance keeps the row's columns in
 * backing fields and records which columns change after the row has been loaded. It saves itself
 * through an IRepository: a SubSonic repository over SiteSqlServerDB, or a shared static
 * TestRepository when the connection string is "test". Static members build a new repository on
 * each call for lookups, paging and bulk deletes, while instance Save picks Add or Update from the
 * _isNew flag. On top of the row sit helpers that join categories, cache attributes, send
 * moderation emails through DotNetNuke mail and localization, and expand template tokens into
 * HTML. Setters read tbl and _dirtyColumns, so Init must run before any property is set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data.Common;
using System.Linq.Expressions;
using System.Web.Caching;
using System.Collections;
using System.Xml.Serialization;
using System.Globalization;
using EventPlannerModule.External.SubSonic.Extensions;
using EventPlannerModule.External.SubSonic.Schema;
using EventPlannerModule.External.SubSonic.DataProviders;
using EventPlannerModule.External.SubSonic.Repository;
using EventPlannerModule.External.SubSonic.Query;
using System.ComponentModel;
using DotNetNuke.Entities.Users;
using DotNetNuke.Services.Localization;
using DotNetNuke.Entities.Modules;
using DotNetNuke.Entities.Tabs;
using DotNetNuke.Common;
using DotNetNuke.Common.Utilities;
using EventPlannerModule.BLL;
using EventPlannerModule.BLL.AttributeDefinition;
using EventPlannerModule.BLL.BackupRestore;
using DotNetNuke.Services.Mail;
using System.Web;
using System.Threading;
using EventPlannerModule.BLL.Logging;
using EventPlannerModule.Extensions;
using EventPlannerModule.Model;
using EventPlannerModule.Model.Images;
using EventPlannerModule.BLL.TemplateEngine;

namespace EventPlannerModule.Data
{
	/// <summary>
	/// Implements IActiveRecord so the repository can ask each instance for its key, its load and
	/// new flags and its dirty columns. The private fields below are shared by every setter and
	/// every persistence method.
	/// </summary>
	public class Attraction : IActiveRecord, IExtensible
   	{
		#region Testing
		/// <summary>
		/// One instance is shared by every Attraction in the process. All test-mode objects and
		/// static queries read the same item list, so items added through Setup are visible to all
		/// of them.
		/// </summary>
		static TestRepository<Attraction> _testRepo;
		/// <summary>
		/// Chosen once in Init and kept for the object's lifetime. Save, Update, Add, Delete and
		/// the expression constructor all go through it.
		/// </summary>
		IRepository<Attraction> _repo;
		ITable tbl;
		/// <summary>
		/// True from Init until Add succeeds or a load finds a row. Save uses it to choose between
		/// insert and update.
		/// </summary>
		bool _isNew;
		/// <summary>
		/// Gates dirty tracking: setters record a changed column only while this is true. Values
		/// assigned before a load are therefore never counted as changes.
		/// </summary>
		bool _isLoaded;
		/// <summary>
		/// Holds each changed column at most once, because setters check for the name before
		/// adding. Update clears the list after a successful repository call.
		/// </summary>
		List<IColumn> _dirtyColumns;
		SiteSqlServerDB _db;

		/// <summary>
		/// Creates the test repository only when none exists, so earlier Setup items survive
		/// repeated calls.
		/// </summary>
		static void SetTestRepo() {
			_testRepo = _testRepo ?? new TestRepository<Attraction>(new SiteSqlServerDB());
		}

		/// <summary>
		/// Replaces the shared repository with a new empty one, dropping every item added by
		/// earlier Setup calls.
		/// </summary>
		public static void ResetTestRepo() {
			_testRepo = null;
			SetTestRepo();
		}

		public static void Setup(List<Attraction> testlist) {
			SetTestRepo();
			foreach (Attraction item in testlist) {
				_testRepo._items.Add(item);
			}
		}
		public static void Setup(Attraction item) {
			SetTestRepo();
			_testRepo._items.Add(item);
		}
		/// <summary>
		/// Adds testItems blank attractions. Each has key 0, so under Equals they all compare equal
		/// to one another. A count of zero or less adds nothing.
		/// </summary>
		public static void Setup(int testItems) {
			SetTestRepo();
			for (int i = 0; i < testItems; i++) {
				Attraction item = new Attraction();
				_testRepo._items.Add(item);
			}
		}
		public  bool IsNew() {
			return _isNew;
		}
		public void SetIsLoaded(bool isLoaded) {
			_isLoaded = isLoaded;
		}
		public void SetIsNew(bool isNew) {
			_isNew = isNew;
		}

		public  bool IsLoaded() {
			return _isLoaded;
		}

		/// <summary>
		/// Reads the list Init creates, so this works only on objects built through one of the
		/// constructors.
		/// </summary>
		public  bool IsDirty() {
			return _dirtyColumns.Count > 0;
		}

		public List<IColumn> GetDirtyColumns() {
			return _dirtyColumns;
		}

		/// <summary>
		/// Set by Init. When true, the Get*Command methods return an empty command instead of
		/// building SQL.
		/// </summary>
		public bool TestMode = false;
		#endregion

		#region CustomAttributes
		/// <summary>
		/// Both caches are filled on first use by Categories and ListAttributes and are never
		/// refreshed. Database changes made elsewhere during this object's lifetime are not
		/// reflected in them.
		/// </summary>
		IList<EventCategory> categories = null;
		IList<GenericAttribute> genericAttrs = null;
		#endregion

		#region Constructors

		public Attraction(string connectionString, string providerName) {
			_db = new SiteSqlServerDB(connectionString, providerName);
			Init();
		}

		/// <summary>
		/// Shared by both constructors. It chooses the repository and creates the dirty list and
		/// the column schema that every setter relies on. The object starts as new and not loaded.
		/// </summary>
		void Init() {
			// A connection string of exactly "test", in any letter case, switches this instance to
			// the shared in-memory repository.
			TestMode = _db.DataProvider.ConnectionString.Equals("test", StringComparison.InvariantCultureIgnoreCase);
			_dirtyColumns = new List<IColumn>();
			if (TestMode) {
				SetTestRepo();
				_repo = _testRepo;
			} else {
				_repo = new SubSonicRepository<Attraction>(_db);
			}
			// tbl supplies the column objects that setters look up by name. If a name is missing
			// from this schema, that property's changes are never tracked.
			tbl = _repo.GetTable();
			SetIsNew(true);
		}

		public Attraction() {
			_db = new SiteSqlServerDB();
			Init();
		}

		public IList<IColumn> Columns {
			get {
				return tbl.Columns;
			}
		}
		/// <summary>
		/// Runs the parameterless constructor first, then fills this object from the first match.
		/// Only IsLoaded is set from the result; IsNew keeps the value Init gave it.
		/// </summary>
		public Attraction(Expression<Func<Attraction, bool>> expression) : this() {
			SetIsLoaded(_repo.Load(this, expression));
		}
		#endregion

		#region Schema and Query Accessor

		/// <summary>
		/// An empty or null connection string selects the default SiteSqlServerDB, and providerName
		/// is then not used. Each call builds a new database object and repository, except in test
		/// mode, where the shared static repository is returned.
		/// </summary>
		internal static IRepository<Attraction> GetRepo(string connectionString, string providerName) {
			SiteSqlServerDB _db;
			if (String.IsNullOrEmpty(connectionString)) {
				_db = new SiteSqlServerDB();
			} else {
				_db = new SiteSqlServerDB(connectionString, providerName);
			}
			IRepository<Attraction> _repo;
			// Here TestMode is read from the database object rather than computed from the
			// connection string, as Init does.
			if (_db.TestMode) {
				SetTestRepo();
				_repo = _testRepo;
			} else {
				_repo = new SubSonicRepository<Attraction>(_db);
			}
			return _repo;
		}

		internal static IRepository<Attraction> GetRepo() {
			return GetRepo("", "");
		}

		/// <summary>
		/// Returns null when nothing matches. When there are several matches, only the first of the
		/// repository's list is kept. That object is marked loaded and not new, so later setter
		/// changes are tracked and Save performs an update.
		/// </summary>
		public static Attraction SingleOrDefault(Expression<Func<Attraction, bool>> expression) {
			IRepository<Attraction> _repo = GetRepo();
			var results = _repo.Find(expression);
			Attraction single = null;
			if (results.Count() > 0) {
				single = results.ToList()[0];
				single.SetIsLoaded(true);
				single.SetIsNew(false);
			}
			return single;
		}

		/// <summary>
		/// Same as the overload above, but against a caller-chosen connection. An empty connection
		/// string falls back to the default database in GetRepo.
		/// </summary>
		public static Attraction SingleOrDefault(Expression<Func<Attraction, bool>> expression, string connectionString, string providerName) {
			IRepository<Attraction> _repo = GetRepo(connectionString, providerName);
			var results = _repo.Find(expression);
			Attraction single = null;
			if (results.Count() > 0) {
				single = results.ToList()[0];
				single.SetIsLoaded(true);
				single.SetIsNew(false);
			}
			return single;
		}

		/// <summary>
		/// Applies the predicate to the full queryable from All, so whether filtering happens in
		/// the database depends on the repository's query provider.
		/// </summary>
		public static bool Exists(Expression<Func<Attraction, bool>> expression, string connectionString, string providerName) {
			return (All(connectionString, providerName).Any(expression));
		}

		public static bool Exists(Expression<Func<Attraction, bool>> expression) {
			return (All().Any(expression));
		}

		/// <summary>
		/// Materializes every match into a list. Unlike SingleOrDefault, it does not set the loaded
		/// or new flags on the returned objects.
		/// </summary>
		public static IList<Attraction> Find(Expression<Func<Attraction, bool>> expression) {
			IRepository<Attraction> _repo = GetRepo();
			return _repo.Find(expression).ToList();
		}

		public static IList<Attraction> Find(Expression<Func<Attraction, bool>> expression, string connectionString, string providerName) {
			IRepository<Attraction> _repo = GetRepo(connectionString, providerName);
			return _repo.Find(expression).ToList();
		}

		public static IQueryable<Attraction> All(string connectionString, string providerName) {
			return GetRepo(connectionString, providerName).GetAll();
		}

		public static IQueryable<Attraction> All() {
			return GetRepo().GetAll();
		}


		/// <summary>
		/// Passes the sort column name, page index and page size straight to the repository's
		/// paging. No range checks are made here.
		/// </summary>
		public static PagedList<Attraction> GetPaged(string sortBy, int pageIndex, int pageSize, string connectionString, string providerName) {
			return GetRepo(connectionString, providerName).GetPaged(sortBy, pageIndex, pageSize);
		}

		public static PagedList<Attraction> GetPaged(string sortBy, int pageIndex, int pageSize) {
			return GetRepo().GetPaged(sortBy, pageIndex, pageSize);
		}

		public static PagedList<Attraction> GetPaged(int pageIndex, int pageSize, string connectionString, string providerName) {
			return GetRepo(connectionString, providerName).GetPaged(pageIndex, pageSize);
		}

		public static PagedList<Attraction> GetPaged(int pageIndex, int pageSize) {
			return GetRepo().GetPaged(pageIndex, pageSize);
		}
		#endregion

		#region Item
		public string KeyName() {return "AttractionId";}
		public object KeyValue() {return AttractionId;}

		/// <summary>
		/// Null and DBNull are ignored, leaving the key unchanged. Other values are converted to
		/// int, so a 64-bit 42 from an identity query becomes 42. The value is set through the
		/// AttractionId property by reflection, so its dirty tracking runs.
		/// </summary>
		public void SetKeyValue(object value) {
			if (value != null && value != DBNull.Value) {
				var setter = value.ChangeTypeTo<int>();
				GetType().GetProperty(KeyName()).SetValue(this, setter, null);
			}
		}
		public override string ToString() {
			return AttractionName.ToString();
		}
		/// <summary>
		/// Two Attractions are equal when their keys are equal, so two unsaved objects with key 0
		/// count as the same. Other types fall back to reference equality.
		/// </summary>
		public override bool Equals(object obj) {
			if(obj.GetType() == typeof(Attraction)){
				Attraction compare = (Attraction)obj;
				return compare.KeyValue().Equals(this.KeyValue());
			} else {
				return base.Equals(obj);
			}
		}
		/// <summary>
		/// Uses the key, matching Equals. Changing AttractionId after the object is placed in a
		/// hash set or dictionary moves it to a different bucket.
		/// </summary>
		public override int GetHashCode() {
			return this.AttractionId; 
		}
		public string DescriptorValue() {
			return AttractionName.ToString();
		}
		public string DescriptorColumn() {
			return "AttractionName";
		}
		public static string GetKeyColumn() {
			return "AttractionId";
		}
		public static string GetDescriptorColumn() {
			return "AttractionName";
		}

		/// <summary>
		/// The lambda reads _AttractionId when the query runs, not when the property is read, and
		/// each read builds a new repository.
		/// </summary>
		public IQueryable<AttractionAttribute> AttractionAttributes {
			get{
				IRepository<AttractionAttribute> _repo = AttractionAttribute.GetRepo();
				return _repo.GetAll().Where(items => items.AttractionId == _AttractionId);
			}
		}

		public IQueryable<AttractionCategory> AttractionCategories {
			get{
				IRepository<AttractionCategory> _repo = AttractionCategory.GetRepo();
				return _repo.GetAll().Where(items => items.AttractionId == _AttractionId);
			}
		}


		/// <summary>
		/// Backing fields, one per column. Setters compare against them before marking a column
		/// dirty.
		/// </summary>
		int _AttractionId;
		int _ModuleId;
		string _AttractionName;
		/// <summary>
		/// Opening and closing time without a weekday prefix are the Monday hours; the OPENINGHOURS
		/// token renders them as Monday.
		/// </summary>
		DateTime? _OpeningTime;
		DateTime? _ClosingTime;
		string _Address1;
		string _Address2;
		string _City;
		string _Region;
		string _Country;
		string _Zipcode;
		string _Telephone;
		string _Summary;
		string _Description;
		int? _OwnerId;
		decimal? _Longitude;
		decimal? _Latitude;
		string _SocialMediaCode;
		string _DnnImageUrl;
		string _ImageUrl;
		DateTime? _TueOpeningTime;
		DateTime? _TueClosingTime;
		DateTime? _WedOpeningTime;
		DateTime? _WedClosingTime;
		DateTime? _ThurOpeningTime;
		DateTime? _ThurClosingTime;
		DateTime? _FriOpeningTime;
		DateTime? _FriClosingTime;
		DateTime? _SatOpeningTime;
		DateTime? _SatClosingTime;
		DateTime? _SunOpeningTime;
		DateTime? _SunClosingTime;
		/// <summary>
		/// Stored only; nothing in this class reads it.
		/// </summary>
		bool _RequiresModeration;
		/// <summary>
		/// GetAllAttractions hides archived rows by default, and SendEventModeratedEmail treats an
		/// archived attraction as rejected.
		/// </summary>
		bool _IsArchived;
		int _PortalId;
		#endregion

		public int AttractionId
		{
			get
			{
				return _AttractionId;
			}
			set
			{
				// Setting the same value is a no-op. A changed value is always stored, but the
				// column is marked dirty only when the schema has that column, it is not already
				// listed and the object was loaded. Every other property setter follows this same
				// pattern.
				if (_AttractionId != value){
					_AttractionId = value;
					IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == "AttractionId");
					if (col != null) {
						if (!_dirtyColumns.Any(x => x.Name == col.Name) && _isLoaded) {
							_dirtyColumns.Add(col);
						}
					}
				}
			}
		}

		public int ModuleId
		{
			get
			{
				return _ModuleId;
			}
			set
			{
				if (_ModuleId != value){
					_ModuleId = value;
					IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == "ModuleId");
					if (col != null) {
						if (!_dirtyColumns.Any(x => x.Name == col.Name) && _isLoaded) {
							_dirtyColumns.Add(col);
						}
					}
				}
			}
		}

		public string AttractionName
		{
			get
			{
				return _AttractionName;
			}
			set
			{
				if (_AttractionName != value){
					_AttractionName = value;
					IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == "AttractionName");
					if (col != null) {
						if (!_dirtyColumns.Any(x => x.Name == col.Name) && _isLoaded) {
							_dirtyColumns.Add(col);
						}
					}
				}
			}
		}

		public DateTime? OpeningTime
		{
			get
			{
				return _OpeningTime;
			}
			set
			{
				// Nullable comparison counts null against any value as a change, so clearing a
				// loaded time marks OpeningTime dirty, while setting null over null does nothing.
				if (_OpeningTime != value){
					_OpeningTime = value;
					IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == "OpeningTime");
					if (col != null) {
						if (!_dirtyColumns.Any(x => x.Name == col.Name) && _isLoaded) {
							_dirtyColumns.Add(col);
						}
					}
				}
			}
		}

		public DateTime? ClosingTime
		{
			get
			{
				return _ClosingTime;
			}
			set
			{
				if (_ClosingTime != value){
					_ClosingTime = value;
					IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == "ClosingTime");
					if (col != null) {
						if (!_dirtyColumns.Any(x => x.Name == col.Name) && _isLoaded) {
							_dirtyColumns.Add(col);
						}
					}
				}
			}
		}

		public string Address1
		{
			get
			{
				return _Address1;
			}
			set
			{
				if (_Address1 != value){
					_Address1 = value;
					IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == "Address1");
					if (col != null) {
						if (!_dirtyColumns.Any(x => x.Name == col.Name) && _isLoaded) {
							_dirtyColumns.Add(col);
						}
					}
				}
			}
		}

		public string Address2
		{
			get
			{
				return _Address2;
			}
			set
			{
				if (_Address2 != value){
					_Address2 = value;
					IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == "Address2");
					if (col != null) {
						if (!_dirtyColumns.Any(x => x.Name == col.Name) && _isLoaded) {
							_dirtyColumns.Add(col);
						}
					}
				}
			}
		}

		public string City
		{
			get
			{
				return _City;
			}
			set
			{
				if (_City != value){
					_City = value;
					IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == "City");
					if (col != null) {
						if (!_dirtyColumns.Any(x => x.Name == col.Name) && _isLoaded) {
							_dirtyColumns.Add(col);
						}
					}
				}
			}
		}

		public string Region
		{
			get
			{
				return _Region;
			}
			set
			{
				if (_Region != value){
					_Region = value;
					IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == "Region");
					if (col != null) {
						if (!_dirtyColumns.Any(x => x.Name == col.Name) && _isLoaded) {
							_dirtyColumns.Add(col);
						}
					}
				}
			}
		}

		public string Country
		{
			get
			{
				return _Country;
			}
			set
			{
				if (_Country != value){
					_Country = value;
					IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == "Country");
					if (col != null) {
						if (!_dirtyColumns.Any(x => x.Name == col.Name) && _isLoaded) {
							_dirtyColumns.Add(col);
						}
					}
				}
			}
		}

		public string Zipcode
		{
			get
			{
				return _Zipcode;
			}
			set
			{
				if (_Zipcode != value){
					_Zipcode = value;
					IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == "Zipcode");
					if (col != null) {
						if (!_dirtyColumns.Any(x => x.Name == col.Name) && _isLoaded) {
							_dirtyColumns.Add(col);
						}
					}
				}
			}
		}

		public string Telephone
		{
			get
			{
				return _Telephone;
			}
			set
			{
				if (_Telephone != value){
					_Telephone = value;
					IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == "Telephone");
					if (col != null) {
						if (!_dirtyColumns.Any(x => x.Name == col.Name) && _isLoaded) {
							_dirtyColumns.Add(col);
						}
					}
				}
			}
		}

		public string Summary
		{
			get
			{
				return _Summary;
			}
			set
			{
				if (_Summary != value){
					_Summary = value;
					IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == "Summary");
					if (col != null) {
						if (!_dirtyColumns.Any(x => x.Name == col.Name) && _isLoaded) {
							_dirtyColumns.Add(col);
						}
					}
				}
			}
		}

		public string Description
		{
			get
			{
				return _Description;
			}
			set
			{
				if (_Description != value){
					_Description = value;
					IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == "Description");
					if (col != null) {
						if (!_dirtyColumns.Any(x => x.Name == col.Name) && _isLoaded) {
							_dirtyColumns.Add(col);
						}
					}
				}
			}
		}

		public int? OwnerId
		{
			get
			{
				return _OwnerId;
			}
			set
			{
				if (_OwnerId != value){
					_OwnerId = value;
					IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == "OwnerId");
					if (col != null) {
						if (!_dirtyColumns.Any(x => x.Name == col.Name) && _isLoaded) {
							_dirtyColumns.Add(col);
						}
					}
				}
			}
		}

		public decimal? Longitude
		{
			get
			{
				return _Longitude;
			}
			set
			{
				if (_Longitude != value){
					_Longitude = value;
					IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == "Longitude");
					if (col != null) {
						if (!_dirtyColumns.Any(x => x.Name == col.Name) && _isLoaded) {
							_dirtyColumns.Add(col);
						}
					}
				}
			}
		}

		public decimal? Latitude
		{
			get
			{
				return _Latitude;
			}
			set
			{
				if (_Latitude != value){
					_Latitude = value;
					IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == "Latitude");
					if (col != null) {
						if (!_dirtyColumns.Any(x => x.Name == col.Name) && _isLoaded) {
							_dirtyColumns.Add(col);
						}
					}
				}
			}
		}

		public string SocialMediaCode
		{
			get
			{
				return _SocialMediaCode;
			}
			set
			{
				if (_SocialMediaCode != value){
					_SocialMediaCode = value;
					IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == "SocialMediaCode");
					if (col != null) {
						if (!_dirtyColumns.Any(x => x.Name == col.Name) && _isLoaded) {
							_dirtyColumns.Add(col);
						}
					}
				}
			}
		}

		public string DnnImageUrl
		{
			get
			{
				return _DnnImageUrl;
			}
			set
			{
				if (_DnnImageUrl != value){
					_DnnImageUrl = value;
					IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == "DnnImageUrl");
					if (col != null) {
						if (!_dirtyColumns.Any(x => x.Name == col.Name) && _isLoaded) {
							_dirtyColumns.Add(col);
						}
					}
				}
			}
		}

		public string ImageUrl
		{
			get
			{
				return _ImageUrl;
			}
			set
			{
				if (_ImageUrl != value){
					_ImageUrl = value;
					IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == "ImageUrl");
					if (col != null) {
						if (!_dirtyColumns.Any(x => x.Name == col.Name) && _isLoaded) {
							_dirtyColumns.Add(col);
						}
					}
				}
			}
		}

		public DateTime? TueOpeningTime
		{
			get
			{
				return _TueOpeningTime;
			}
			set
			{
				if (_TueOpeningTime != value){
					_TueOpeningTime = value;
					IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == "TueOpeningTime");
					if (col != null) {
						if (!_dirtyColumns.Any(x => x.Name == col.Name) && _isLoaded) {
							_dirtyColumns.Add(col);
						}
					}
				}
			}
		}

		public DateTime? TueClosingTime
		{
			get
			{
				return _TueClosingTime;
			}
			set
			{
				if (_TueClosingTime != value){
					_TueClosingTime = value;
					IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == "TueClosingTime");
					if (col != null) {
						if (!_dirtyColumns.Any(x => x.Name == col.Name) && _isLoaded) {
							_dirtyColumns.Add(col);
						}
					}
				}
			}
		}

		public DateTime? WedOpeningTime
		{
			get
			{
				return _WedOpeningTime;
			}
			set
			{
				if (_WedOpeningTime != value){
					_WedOpeningTime = value;
					IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == "WedOpeningTime");
					if (col != null) {
						if (!_dirtyColumns.Any(x => x.Name == col.Name) && _isLoaded) {
							_dirtyColumns.Add(col);
						}
					}
				}
			}
		}

		public DateTime? WedClosingTime
		{
			get
			{
				return _WedClosingTime;
			}
			set
			{
				if (_WedClosingTime != value){
					_WedClosingTime = value;
					IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == "WedClosingTime");
					if (col != null) {
						if (!_dirtyColumns.Any(x => x.Name == col.Name) && _isLoaded) {
							_dirtyColumns.Add(col);
						}
					}
				}
			}
		}

		public DateTime? ThurOpeningTime
		{
			get
			{
				return _ThurOpeningTime;
			}
			set
			{
				if (_ThurOpeningTime != value){
					_ThurOpeningTime = value;
					IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == "ThurOpeningTime");
					if (col != null) {
						if (!_dirtyColumns.Any(x => x.Name == col.Name) && _isLoaded) {
							_dirtyColumns.Add(col);
						}
					}
				}
			}
		}

		public DateTime? ThurClosingTime
		{
			get
			{
				return _ThurClosingTime;
			}
			set
			{
				if (_ThurClosingTime != value){
					_ThurClosingTime = value;
					IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == "ThurClosingTime");
					if (col != null) {
						if (!_dirtyColumns.Any(x => x.Name == col.Name) && _isLoaded) {
							_dirtyColumns.Add(col);
						}
					}
				}
			}
		}

		public DateTime? FriOpeningTime
		{
			get
			{
				return _FriOpeningTime;
			}
			set
			{
				if (_FriOpeningTime != value){
					_FriOpeningTime = value;
					IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == "FriOpeningTime");
					if (col != null) {
						if (!_dirtyColumns.Any(x => x.Name == col.Name) && _isLoaded) {
							_dirtyColumns.Add(col);
						}
					}
				}
			}
		}

		public DateTime? FriClosingTime
		{
			get
			{
				return _FriClosingTime;
			}
			set
			{
				if (_FriClosingTime != value){
					_FriClosingTime = value;
					IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == "FriClosingTime");
					if (col != null) {
						if (!_dirtyColumns.Any(x => x.Name == col.Name) && _isLoaded) {
							_dirtyColumns.Add(col);
						}
					}
				}
			}
		}

		public DateTime? SatOpeningTime
		{
			get
			{
				return _SatOpeningTime;
			}
			set
			{
				if (_SatOpeningTime != value){
					_SatOpeningTime = value;
					IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == "SatOpeningTime");
					if (col != null) {
						if (!_dirtyColumns.Any(x => x.Name == col.Name) && _isLoaded) {
							_dirtyColumns.Add(col);
						}
					}
				}
			}
		}

		public DateTime? SatClosingTime
		{
			get
			{
				return _SatClosingTime;
			}
			set
			{
				if (_SatClosingTime != value){
					_SatClosingTime = value;
					IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == "SatClosingTime");
					if (col != null) {
						if (!_dirtyColumns.Any(x => x.Name == col.Name) && _isLoaded) {
							_dirtyColumns.Add(col);
						}
					}
				}
			}
		}

		public DateTime? SunOpeningTime
		{
			get
			{
				return _SunOpeningTime;
			}
			set
			{
				if (_SunOpeningTime != value){
					_SunOpeningTime = value;
					IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == "SunOpeningTime");
					if (col != null) {
						if (!_dirtyColumns.Any(x => x.Name == col.Name) && _isLoaded) {
							_dirtyColumns.Add(col);
						}
					}
				}
			}
		}

		public DateTime? SunClosingTime
		{
			get
			{
				return _SunClosingTime;
			}
			set
			{
				if (_SunClosingTime != value){
					_SunClosingTime = value;
					IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == "SunClosingTime");
					if (col != null) {
						if (!_dirtyColumns.Any(x => x.Name == col.Name) && _isLoaded) {
							_dirtyColumns.Add(col);
						}
					}
				}
			}
		}

		public bool RequiresModeration
		{
			get
			{
				return _RequiresModeration;
			}
			set
			{
				if (_RequiresModeration != value){
					_RequiresModeration = value;
					IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == "RequiresModeration");
					if (col != null) {
						if (!_dirtyColumns.Any(x => x.Name == col.Name) && _isLoaded) {
							_dirtyColumns.Add(col);
						}
					}
				}
			}
		}

		public bool IsArchived
		{
			get
			{
				return _IsArchived;
			}
			set
			{
				if (_IsArchived != value){
					_IsArchived = value;
					IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == "IsArchived");
					if (col != null) {
						if (!_dirtyColumns.Any(x => x.Name == col.Name) && _isLoaded) {
							_dirtyColumns.Add(col);
						}
					}
				}
			}
		}

		public int PortalId
		{
			get
			{
				return _PortalId;
			}
			set
			{
				if (_PortalId != value){
					_PortalId = value;
					IColumn col = tbl.Columns.SingleOrDefault(x => x.Name == "PortalId");
					if (col != null) {
						if (!_dirtyColumns.Any(x => x.Name == col.Name) && _isLoaded) {
							_dirtyColumns.Add(col);
						}
					}
				}
			}
		}

		#region Assign/Update/Insert
		/// <summary>
		/// In test mode each of these command builders returns an empty command from the provider.
		/// Otherwise it builds an update, insert or delete query for this object's values with the
		/// SubSonic extensions and converts it to a DbCommand.
		/// </summary>
		public DbCommand GetUpdateCommand() {
			if (TestMode) return _db.DataProvider.CreateCommand();
      return this.ToUpdateQuery(_db.Provider).GetCommand().ToDbCommand();
		}

		public DbCommand GetInsertCommand() {
			if (TestMode) return _db.DataProvider.CreateCommand();
      return this.ToInsertQuery(_db.Provider).GetCommand().ToDbCommand();
		}

		public DbCommand GetDeleteCommand() {
			if (TestMode) return _db.DataProvider.CreateCommand();
      return this.ToDeleteQuery(_db.Provider).GetCommand().ToDbCommand();
		}

		public void Update() {
			Update(_db.DataProvider);
		}

		/// <summary>
		/// Does nothing unless at least one column is dirty, so an unloaded object, whose setters
		/// never mark columns, is never updated here. The list is cleared only after the repository
		/// call returns, so it survives if the update throws.
		/// </summary>
		public void Update(IDataProvider provider) {
			if (_dirtyColumns.Count > 0) {
				_repo.Update(this, provider);
				_dirtyColumns.Clear();
			}
		}

		public void Add() {
			Add(_db.DataProvider);
		}

		/// <summary>
		/// Inserts through the repository with the given provider. Afterwards the object counts as
		/// not new, so a later Save goes through Update.
		/// </summary>
		public void Add(IDataProvider provider) {
			var newKey = KeyValue();
			if (newKey == null) {
				var keyVal = _repo.Add(this, provider);
				SetKeyValue(keyVal);
			} else {
				_repo.Add(this, provider);
			}
				// Not reached if the repository throws, so a failed insert leaves the object new
				// and Save will try to insert again.
				SetIsNew(false); 
		}

		public void Save() {
			Save(_db.DataProvider);
		}

		/// <summary>
		/// Routing depends only on _isNew. Objects created with new are inserted, and objects
		/// returned by SingleOrDefault or Load are updated.
		/// </summary>
		public void Save(IDataProvider provider) {
			if (_isNew) {
				Add(provider);
			} else {
				Update(provider);
			}
		}

		/// <summary>
		/// Deletes by the current key value through the object's repository; the provider argument
		/// is not passed on.
		/// </summary>
		public void Delete(IDataProvider provider) {
			_repo.Delete(KeyValue());
		} 

		public void Delete() {
			Delete(_db.DataProvider);
		}

		/// <summary>
		/// Deletes every row the predicate matches, through a newly built default repository.
		/// </summary>
		public static void Delete(Expression<Func<Attraction, bool>> expression) {
			IRepository<Attraction> _repo = GetRepo(); 
			_repo.DeleteMany(expression);
		}
		public void Load(IDataReader rdr) {
			Load(rdr, true);
		}
		/// <summary>
		/// Reads at most one row. A present row is mapped into this object and marks it loaded and
		/// not new, while an empty reader leaves it not loaded.
		/// </summary>
		public void Load(IDataReader rdr, bool closeReader) {
			if (rdr.Read()) {
				try {
					rdr.Load(this);
					SetIsNew(false);
					SetIsLoaded(true);
				}catch{
					SetIsLoaded(false);
					throw;
				}
			} else {
				SetIsLoaded(false);
			}
			// The single-argument overload passes true here, so the caller's reader is disposed
			// after one row.
			if( closeReader ) rdr.Dispose();
		}
		#endregion

		#region Business logic
		[BackupIgnore]
		public bool CanDisplayOnMap {
			get {
				// Both coordinates must be present and nonzero. For example, latitude 51.5 with
				// longitude 0 gives false, so the map token stays empty.
				return (Latitude != null && Longitude != null && Longitude != 0 && Longitude != 0 && Latitude != 0 && Latitude != 0);
			}
		}

		[BackupIgnore]
		public string CreatorEmailAddress {
			get {
				// An attraction without an owner, or whose owner is not found in this portal,
				// yields an empty string rather than null.
				if (OwnerId == null)
					return "";
	
				DotNetNuke.Entities.Users.UserController uc = new DotNetNuke.Entities.Users.UserController();
				DotNetNuke.Entities.Users.UserInfo user = uc.GetUser(PortalId, OwnerId.Value);
				if (user != null)
					return user.Email;
				return "";
			}
		}

		[BackupIgnore]
		public IList<EventCategory> Categories {
			get {
				if (categories == null) {
		
					// Joins attraction-category links to categories on the category id and keeps
					// only this attraction's rows. The first ToList runs the query, then the
					// anonymous pairs are reduced to the categories. The result is cached in
					// categories.
					categories = (from ac in AttractionCategory.All()
					              join c in EventCategory.All() on ac.CategoryId equals c.categoryId
					              where ac.AttractionId == AttractionId
					              select new {Category = c, AttractionId = ac.AttractionId}).ToList().Select(item => item.Category).ToList();
				}
				return categories;
			}
		}

		/// <summary>
		/// Both overloads read the cached Categories list, so a category assigned after the first
		/// read is not seen. The name overload compares names with exact, case-sensitive equality.
		/// </summary>
		public bool IsAttractionAssignedToCategory (int categoryId) {
			return Categories.Any (c => c.categoryId == categoryId);
		}

		public bool IsAttractionAssignedToCategory (string categoryName) {
			return Categories.Any (c => c.categoryName == categoryName);
		}

		/// <summary>
		/// Used to format opening hours. If it is left null, the ToString format call falls back to
		/// the current thread culture.
		/// </summary>
		[BackupIgnore]
		public CultureInfo CurrentCulture { get; set;}

		/// <summary>
		/// Required before ProcessToken handles the UPCOMINGEVENTS, THUMBNAILIMAGE or MEDIUMIMAGE
		/// tokens, which all read from it.
		/// </summary>
		[BackupIgnore]
		public EventSettings ModuleSettings { get; set;}

		[BackupIgnore]
		public int TabId { get; set; }
		[BackupIgnore]
		public bool RenderingDetailsPage { get; set; }

		/// <summary>
		/// Resolves the shared resource file path used as the resource location for every
		/// Localization.GetString call in this class.
		/// </summary>
		[BackupIgnore]
		protected string SharedResourceLocation
		{
			get
			{
				return Globals.ResolveUrl("~/DesktopModules/EventPlannerModule/App_LocalResources/SharedResources.resx");
			}
		}

		/// <summary>
		/// Loads the module's attractions sorted by name, then drops archived ones in memory unless
		/// includeArchived is true.
		/// </summary>
		public static IList<Attraction> GetAllAttractions(int moduleId, bool includeArchived = false) {
			List<Attraction> attractions = All().Where(x => x.ModuleId == moduleId).OrderBy(x => x.AttractionName).ToList();
			if (!includeArchived)
				attractions = attractions.Where(x => !x.IsArchived).ToList();
			return attractions;
		}

		public void SendEventModeratedEmail (EventSettings settings, string additionalMessage) {
			string sub = Localization.GetString("lblAttractionModeratedEmailSubject", SharedResourceLocation);
			// The status word fills placeholder {1} of the localized body, the encoded name fills
			// {0} and additionalMessage fills {2} exactly as given. The mail goes from the admin
			// address to the creator, who may have an empty address.
			string status = "accept";
			if (IsArchived)
				status = "reject";
			string msg = string.Format (Localization.GetString("lblAttractionModeratedEmailContent", SharedResourceLocation), HttpUtility.HtmlEncode (AttractionName), status, additionalMessage);
			Mail.SendMail (settings.AdminEmailAddress, CreatorEmailAddress, "", sub, msg, "", "html", "", "", "", "");
		}

		public void SendRequiresModerationEmail (EventSettings settings) {
			string sub = Localization.GetString("lblNewAttractionToModerateEmailSubject", SharedResourceLocation);
			// The approval link comes from ProcessEmailToken with no event, so its event id is the
			// null integer.
			string msg = string.Format (Localization.GetString("lblNewAttractionToModerateEmailContent", SharedResourceLocation), HttpUtility.HtmlEncode (AttractionName), ProcessEmailToken ("APPROVALLINK", null));
			// Sends one message per admin address, each from the primary admin address.
			foreach (string address in settings.AdminEmailAddresses (null)) {
				Mail.SendMail (settings.AdminEmailAddress, address, "", sub, msg, "", "html", "", "", "", "");
			}
		}
			
		/// <summary>
		/// Each field is followed by one space, and null fields become empty text. A name "Zoo"
		/// with only City "Bath" set gives "Zoo   Bath" followed by the remaining spaces. Attribute
		/// values are joined at the end.
		/// </summary>
		public string ToSearchString () {
			StringBuilder sb = new StringBuilder ();
			sb.AppendFormat ("{0} ", AttractionName);
			sb.AppendFormat ("{0} ", Address1);
			sb.AppendFormat ("{0} ", Address2);
			sb.AppendFormat ("{0} ", City);
			sb.AppendFormat ("{0} ", Region);
			sb.AppendFormat ("{0} ", Country);
			sb.AppendFormat ("{0} ", Zipcode);
			sb.AppendFormat ("{0} ", Telephone);
			sb.AppendFormat ("{0} ", Summary);
			sb.AppendFormat ("{0} ", Description);
			// Reads AttractionAttributes, which runs a new repository query each time this method
			// is called.
			sb.AppendFormat ("{0} ", string.Join (" ", AttractionAttributes.Select (a => a.Value)));
			return sb.ToString ();
		}

		/// <summary>
		/// Builds the details link with the name passed through StringHelper.SafeUrl as the e
		/// value.
		/// </summary>
		public string CreateViewAttractionDetailsUrl (int tabId) {
			NavigationWrapper nw = new NavigationWrapper {
				TabId = tabId,
				AttractionId = AttractionId,
				e = StringHelper.SafeUrl (AttractionName)
			};
			return nw.GetNavigationUrl ();
		}

		/// <summary>
		/// Both the image URL and the alt text are attribute-encoded, because the tag uses
		/// single-quoted attributes.
		/// </summary>
		string GetImageHtml (int width, int tabModuleId) {
			return string.Format("<img src='{0}' alt='{1}' />", HttpUtility.HtmlAttributeEncode(GetImageUrl(width, tabModuleId)), HttpUtility.HtmlAttributeEncode(AttractionName));
		}

		public string GetImageUrl(int width, int tabModuleId) {
			// A tabModuleId of -1 means the caller did not know it. The code takes the first
			// non-deleted module on the current page whose control is the event planner view.
			if (tabModuleId == -1) {
				ModuleController controller = new ModuleController();
				foreach (var module in controller.GetTabModules (TabController.CurrentPage.TabID).Values) {
					if(!module.IsDeleted && module.ModuleControl.ControlSrc.Equals ("DesktopModules/EventPlannerModule/ViewEventPlannerModule.ascx", StringComparison.CurrentCultureIgnoreCase)) {
						tabModuleId = module.TabModuleID;
						break;
					}
				}
			}
			string imageUrl = ImageUrl;
			// Falls back to the default event image when no image is stored or no module was
			// found. A stored image is therefore ignored when the module lookup fails.
			if (string.IsNullOrEmpty(imageUrl) || tabModuleId == -1) {
				imageUrl = "~/DesktopModules/EventPlannerModule/Images/default_event_image.jpg";
			}
			string image = ImageUtil.ImageUrl(PortalId, imageUrl, width);
			var eventImage = new EventImage();
			// Checks that the image exists for the portal and tab module. The URL is then built
			// again from the same inputs and resolved to a site path.
			eventImage.ValidateImageExists(imageUrl, image, PortalId, tabModuleId);
			return Globals.ResolveUrl(ImageUtil.ImageUrl(PortalId, imageUrl, width));
		}

		public string ProcessToken (string tokenName, object data) {
			// Token names are matched case-insensitively through ToUpper. An unknown token returns
			// its own name unchanged, so unmatched tokens appear as plain text.
			switch (tokenName.ToUpper()) {
			case "SAVETOPDF":
				string url = Globals.ResolveUrl (string.Format ("~/Desktopmodules/EventPlannerModule/DownloadAttractionPdf.ashx?attractionId={0}", AttractionId));
				return string.Format ("<a href='{0}' class='eventPlannerStandardButton'>{1}</a>", url, Localization.GetString("hypSaveToPDF", SharedResourceLocation));
			case "ADDRESS1":
				// Plain fields are HTML-encoded here. SOCIALMEDIAICONS, DESCRIPTION and SUMMARY
				// further down are returned without encoding.
				return HttpUtility.HtmlEncode (Address1);
			case "ADDRESS2":
				return HttpUtility.HtmlEncode (Address2);
			case "CITY":
				return HttpUtility.HtmlEncode (City);
			case "REGION":
				return HttpUtility.HtmlEncode (Region);
			case "COUNTRY":
				return HttpUtility.HtmlEncode (Country);
			case "TELEPHONE":
				return HttpUtility.HtmlEncode (Telephone);
			case "ZIPCODE":
				return HttpUtility.HtmlEncode (Zipcode);
			case "UPCOMINGEVENTS":
				// The cutoff is midnight at the start of today in local server time, so an event
				// that started earlier today is still listed.
				var thisMorning = new DateTime (DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
				IList<Event> events = new List<Event> ();
				// Upcoming events are ordered by start date, then kept only when assigned to this
				// attraction.
				foreach (var ev in EventController.GetAllEventsOrderedWithRecurringEvents (ModuleId, PortalId, ModuleSettings.HideEventWhenFullyBooked).Where (x => x.EventStartDate >= thisMorning).OrderBy (x => x.EventStartDate).ToList ()) {
					if(ev.EventIsAssignedToAttraction(AttractionId)) 
						events.Add(ev);
				}

				if (events.Count () == 0)
					return Localization.GetString ("lblNoUpcomingEvents", SharedResourceLocation);

				var html = new StringBuilder ();
				html.Append ("<ul class=\"viewEventDetailsRelatedEvents\">");
				// Shows at most four events, for example the four earliest of six matches.
				foreach (var ev in events.ToList ().Take (4).ToList ()) {
					html.Append ("<li>");
					html.AppendFormat ("<p><a class=\"relatedProductsLink\" href=\"{0}\">{1}</a></p>", ev.CreateViewEventDetailsUrl (ModuleSettings.DisableEventModalPopup, TabId), HttpUtility.HtmlEncode (ev.EventName));
					// The event image and the available-spaces text appear only when the event has
					// a default image. Spaces are shown only for events that allow registration
					// and have more than zero places free.
					var eventImage = ev.GetDefaultImage (ModuleSettings.DisplayDefaultImage);
					if (eventImage != null) {
						html.AppendFormat ("<a href=\"{0}\"><img src=\"{1}\" alt=\"{2}\" /></a>", ev.CreateViewEventDetailsUrl (ModuleSettings.DisableEventModalPopup, TabId), Globals.ResolveUrl (eventImage.ThumbnailImageUrl (ModuleSettings.TabModuleId, PortalId)), HttpUtility.HtmlAttributeEncode (eventImage.Caption));
						int availableSpaces = ev.NumberOfSpacesCurrentlyAvailable(ev.EventStartDate);
						if (ev.AllowRegistration && availableSpaces > 0) {
							html.AppendFormat (Localization.GetString ("lblAttractionEventSpacesAvailable", SharedResourceLocation), availableSpaces);
						}
					}
					html.Append ("</li>");
				}
				html.Append ("</ul>");
				return html.ToString ();
			case "ATTRACTIONMAP":
				// The map placeholder appears only on the details page and only when both
				// coordinates are usable.
				if (RenderingDetailsPage && CanDisplayOnMap) {
					return "<div id=\"attractionMap\" class=\"attractionDetailsPageMap\"></div>";
				}
				return "";
			case "THUMBNAILIMAGE":
				return GetImageHtml (ModuleSettings.ThumbnailImageWidth, ModuleSettings.TabModuleId);
			case "MEDIUMIMAGE":
				return GetImageHtml (ModuleSettings.MediumImageWidth, ModuleSettings.TabModuleId);
			case "SOCIALMEDIAICONS":
				return SocialMediaCode;
			case "DESCRIPTION":
				return Description;
			case "ATTRACTIONNAME":
				return HttpUtility.HtmlEncode (AttractionName);
			case "SUMMARY":
				return Summary;
			// Monday uses the unprefixed OpeningTime and ClosingTime; each other day uses its own
			// pair.
			case "OPENINGHOURS":
				StringBuilder sb = new StringBuilder ();
				sb.Append ("<ul class=\"attractionOpeningHours\">");
				sb.Append (OutputOpeningHours(DayOfWeek.Monday, OpeningTime, ClosingTime));
				sb.Append (OutputOpeningHours(DayOfWeek.Tuesday, TueOpeningTime, TueClosingTime));
				sb.Append (OutputOpeningHours(DayOfWeek.Wednesday, WedOpeningTime, WedClosingTime));
				sb.Append (OutputOpeningHours(DayOfWeek.Thursday, ThurOpeningTime, ThurClosingTime));
				sb.Append (OutputOpeningHours(DayOfWeek.Friday, FriOpeningTime, FriClosingTime));
				sb.Append (OutputOpeningHours(DayOfWeek.Saturday, SatOpeningTime, SatClosingTime));
				sb.Append (OutputOpeningHours(DayOfWeek.Sunday, SunOpeningTime, SunClosingTime));
				sb.Append ("</ul>");
				return sb.ToString ();
			case "EDIT":
				// The edit link is shown only to an authenticated user found in this portal who is
				// a superuser or in the Administrators role. Everyone else gets an empty string.
				if (Thread.CurrentPrincipal.Identity.IsAuthenticated) {
					UserInfo user = UserController.GetUserByName (PortalId, Thread.CurrentPrincipal.Identity.Name);
					if (user != null && (user.IsSuperUser || user.IsInRole ("Administrators"))) {
						var sb2 = new StringBuilder ();
						var nav = new NavigationWrapper {
							PageId = "AdminAddAttraction",
							AttractionId = AttractionId,
							TabId = TabId,
							Mid = ModuleId,
							BookingId = Null.NullInteger,
							EventStartDate = Null.NullDate,
							EventEndDate = Null.NullDate
						};
						sb2.AppendFormat ("<a title='Click to edit attraction.' href='{0}'>", nav.GetNavigationUrl ("Edit"));
						sb2.Append ("<i class='fa fa-pencil fa-lg'></i>");
						sb2.Append ("</a> ");
						return sb2.ToString ();
					}
				}
				return "";
			case "ATTRACTIONDETAILSURL":
				return CreateViewAttractionDetailsUrl (TabId);
			case "READMORELINK":
				return string.Format ("<a href='{0}' class='eventPlannerStandardButton'>{1}</a>", CreateViewAttractionDetailsUrl (TabId), Localization.GetString("hypReadMore", SharedResourceLocation));
			default:
				return tokenName;
			}
		}

		/// <summary>
		/// A day needs both times, otherwise it renders the localized closed label. The day name is
		/// the English enum name. For example, Monday open 09:00 and close 17:00 under en-GB gives
		/// "&lt;li&gt;Monday: 09:00 - 17:00&lt;/li&gt;".
		/// </summary>
		string OutputOpeningHours (DayOfWeek dayOfWeek, DateTime? open, DateTime? close) {
			if (open.HasValue && close.HasValue) {
				return string.Format ("<li>{0}: {1} - {2}</li>", dayOfWeek, open.Value.ToString ("t", CurrentCulture), close.Value.ToString ("t", CurrentCulture));
			} else {
				return string.Format ("<li>{0}: {1}</li>", dayOfWeek, Localization.GetString("lblAttractionClosed", SharedResourceLocation));
			}
		}

		/// <summary>
		/// Records tabId first so the approval link built during template parsing points at that
		/// tab.
		/// </summary>
		public bool SendConfirmAttractionEmail (Event eventObject, EventSettings settings, int tabId) {
			try {
				TabId = tabId;
				// This local variable hides the SharedResourceLocation property but resolves to
				// the same path.
				var SharedResourceLocation = Globals.ResolveUrl ("~/DesktopModules/EventPlannerModule/App_LocalResources/SharedResources.resx");
				string sub = string.Format (Localization.GetString("lblAttractionNeedsModerated", SharedResourceLocation), AttractionName);
				TemplateInfo template = TemplateController.GetTemplate(HttpContext.Current.Server.MapPath ("~/desktopmodules/EventPlannerModule/Template/Emails"), "AttractionNeedsApproved.htm", true);
				// A missing template returns false without sending mail. Any exception inside the
				// try also returns false, including one raised when there is no owner or the owner
				// is not found.
				if (template != null) {
					UserController uc = new UserController ();
					UserInfo user = uc.GetUser (PortalId, OwnerId.Value);
					// The template is parsed with ProcessEmailToken and eventObject as the data,
					// so event tokens read from that event.
					Mail.SendMail (settings.AdminEmailAddress, user.Email, "", sub, TemplateController.ParseTemplate<Event>(template, null, ProcessEmailToken, eventObject).RenderToHtmlString(), "", "html", "", "", "", "");
					return true;
				}
				return false;
			} catch {
				return false;
			}
		}

		/// <summary>
		/// data is cast to Event. The event tokens below dereference it, so only APPROVALLINK and
		/// ATTRACTIONNAME work when data is null.
		/// </summary>
		string ProcessEmailToken (string tokenName, object data) {
			Event ev = data as Event;
			switch (tokenName.ToUpper()) {
			case "APPROVALLINK":
				var nw = new NavigationWrapper {
					TabId = TabId,
					PageId = "ApproveAttraction",
					EventId = ev == null ? Null.NullInteger : ev.EventId,
					AttractionId = AttractionId,
					Mid = Null.NullInteger,
					EventEndDate = Null.NullDate,
					EventStartDate = Null.NullDate
				};
				string link = nw.GetNavigationUrl ();
				if (!link.StartsWith ("http://")) {
					link = "http://" + HttpContext.Current.Request.Url.Authority + link.Replace("~", "");
				}
				return link;
			case "EVENTNAME":
				return HttpUtility.HtmlEncode (ev.EventName);
			case "ATTRACTIONNAME":
				return HttpUtility.HtmlEncode (AttractionName);
			case "EVENTDESCRIPTION":
				return ev.EventDescription;
			case "EVENTSUMMARY":
				return ev.EventSummary;
			default:
				return tokenName;
			}
		}

		/// <summary>
		/// Builds the cache once from the database rows and then always returns the same list.
		/// AddUpdateAttribute and DeleteAttribute edit that list in place.
		/// </summary>
		public IList<GenericAttribute> ListAttributes () {
			CVLog.Debug ("Return all the attributes for the current attraction:{0}", AttractionId);
			if (genericAttrs == null) {
				genericAttrs = new List<GenericAttribute> ();
				foreach (var a in AttractionAttributes) {
					genericAttrs.Add (new GenericAttribute { AttributeId = a.AttributeId, Name = a.Name, Value = a.Value, ParentId = a.AttractionId });
				}
			}
			return genericAttrs;
		}

		public bool AddUpdateAttribute (GenericAttribute attr) {
			// A positive AttributeId means an existing row. The code expects both the database row
			// and the cached entry to exist: a missing row gives a null reference, and a missing
			// cache entry makes First throw.
			if (attr.AttributeId > 0) {
				AttractionAttribute attraction = AttractionAttribute.SingleOrDefault (a => a.AttributeId == attr.AttributeId);
				attraction.Value = attr.Value;
				attraction.Save ();
				CVLog.Debug ("Updated attribute added to the attraction:{0}, attributeID:{1}", attr.ParentId, attr.AttributeId);
				// Keeps the cached copy in step with the saved value without querying the database
				// again.
				ListAttributes ().Where (a => a.AttributeId == attr.AttributeId).First ().Value = attr.Value;
				return true;
			} else {
				AttractionAttribute attraction = new AttractionAttribute ();
				attraction.AttractionId = AttractionId;
				attraction.Name = attr.Name;
				attraction.Value = attr.Value;
				attraction.Save ();
				// Copies the key assigned on save back into the caller's object before it is
				// cached.
				attr.AttributeId = attraction.AttributeId;
				CVLog.Debug ("New attribute added to the attraction:{0}, attributeId:{1}", attr.ParentId, attr.Name);
				// Adds the caller's own attribute object to the cache, so later changes to attr
				// show up in ListAttributes.
				ListAttributes ().Add (attr);
				return true;
			}
		}
		/// <summary>
		/// Deletes every database row with this id, then removes the matching cache entry. It
		/// always returns true when no exception occurs.
		/// </summary>
		public bool DeleteAttribute (int attributeId) {
			AttractionAttribute.Delete (a => a.AttributeId == attributeId);
			// First throws when the id is not in the cache, after the database delete has already
			// run.
			ListAttributes ().Remove (ListAttributes ().Where (g => g.AttributeId == attributeId).First ());
			CVLog.Debug ("Deleted the attraction attribute:{0}", attributeId);
			return true;
		} 
		#endregion
	}
}
