/*
 * Gives the module one entry point to its SQL Server database through the bundled SubSonic
 * library. Each constructor picks an IDataProvider and then calls Init, which wraps it in one
 * DbQueryProvider shared by every LINQ Query property and, when the provider's schema has no
 * tables yet, registers the table definitions such as EventCategoriesTable. Queries can be put
 * into one lazily created batch and run with ExecuteBatch, or a list of commands can run in one
 * transaction. The other methods build SubSonic select, insert, update, delete, aggregate and
 * stored procedure objects bound to the same provider.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Linq;
using System.Linq.Expressions;
using EventPlannerModule.External.SubSonic.Extensions;
using EventPlannerModule.External.SubSonic.DataProviders;
using EventPlannerModule.External.SubSonic.Linq.Structure;
using EventPlannerModule.External.SubSonic.Schema;
using EventPlannerModule.External.SubSonic.Query;

namespace EventPlannerModule.Data{

    public class SiteSqlServerDB : IQuerySurface
    {

        /// <summary>
        /// Set by every constructor before Init runs, since Init builds everything else from it.
        /// </summary>
        public IDataProvider DataProvider;
        /// <summary>
        /// Created in Init and shared by GetQuery, the batch and all Query properties.
        /// </summary>
        public DbQueryProvider provider;
        /// <summary>
        /// When set, the parameterless constructor uses this provider instead of the
        /// "SiteSqlServer" connection, so every new instance shares it.
        /// </summary>
        public static IDataProvider DefaultDataProvider
        {
            get;
            set;
        }

        /// <summary>
        /// True only when the connection string is the word "test" in any letter case;
        /// ExecuteTransaction then does nothing and ExecuteBatch returns null without touching a
        /// database.
        /// </summary>
        public bool TestMode
        {
            get
            {
                return DataProvider.ConnectionString.Equals("test", StringComparison.InvariantCultureIgnoreCase);
            }
        }

	    #region Ctors
		/// <summary>
		/// Uses DefaultDataProvider when it has been set, otherwise the "SiteSqlServer" connection
		/// string.
		/// </summary>
		public SiteSqlServerDB() {
            if (DefaultDataProvider == null)
            {
                DataProvider = ProviderFactory.GetProvider("SiteSqlServer");
            }
            else
            {
                DataProvider = DefaultDataProvider;
            }
            Init();
        }
	    
        /// <summary>
        /// Looks up the provider by the name of a configured connection string.
        /// </summary>
        public SiteSqlServerDB(string connectionStringName) {
            DataProvider = ProviderFactory.GetProvider(connectionStringName);			
            Init();
        }
        
        /// <summary>
        /// Builds the provider from a literal connection string and provider name.
        /// </summary>
        public SiteSqlServerDB(string connectionString, string providerName) {
            DataProvider=ProviderFactory.GetProvider(connectionString,providerName);			
            Init();
        }

		/// <summary>
		/// Matches primary key names ignoring case and returns null when no table matches;
		/// SingleOrDefault throws if two registered tables share that key name.
		/// </summary>
		public ITable FindByPrimaryKey(string pkName) {
			return DataProvider.Schema.Tables.SingleOrDefault(x => x.PrimaryKey.Name.Equals(pkName, StringComparison.InvariantCultureIgnoreCase));
		}
		
		/// <summary>
		/// Each call returns a new query on the shared query provider.
		/// </summary>
		public Query<T> GetQuery<T>() {
			return new Query<T>(provider);
		}
		
		public ITable FindTable(string tableName) {
		    return DataProvider.FindTable(tableName);
		}
		#endregion

		#region Properties
        /// <summary>
        /// The setter only replaces DataProvider; the query provider and Query properties made by
        /// Init keep the provider they were built with.
        /// </summary>
        public IDataProvider Provider {
            get { return DataProvider; }
            set { DataProvider = value; }
        }

        public DbQueryProvider QueryProvider
        {
            get { return provider; }
		}
		#endregion

	    #region queryable collection
	    
        /// <summary>
        /// These Query properties are all created in Init over the same query provider and can be
        /// replaced by callers.
        /// </summary>
        public Query<EventCategory> EventCategories
        {
            get; set;
        }

        public Query<Attraction> Attractions
        {
            get; set;
        }

        public Query<AttractionAttribute> AttractionAttributes
        {
            get; set;
        }

        public Query<AttractionCategory> AttractionCategories
        {
            get; set;
        }

        public Query<BookingGuest> BookingGuests
        {
            get; set;
        }

        public Query<CheckoutLogging> CheckoutLoggings
        {
            get; set;
        }

        public Query<CustomEntity> CustomEntities
        {
            get; set;
        }

        public Query<CustomEntityValue> CustomEntityValues
        {
            get; set;
        }

        public Query<CustomEventAttribute> CustomEventAttributes
        {
            get; set;
        }

        public Query<EarlyBirdDiscount> EarlyBirdDiscounts
        {
            get; set;
        }

        public Query<EventCustomEntitySupported> EventCustomEntitySupporteds
        {
            get; set;
        }

        public Query<EventPlannerPortalSetting> EventPlannerPortalSettings
        {
            get; set;
        }

        public Query<MyWishList> MyWishLists
        {
            get; set;
        }

        public Query<RecentlyViewed> RecentlyVieweds
        {
            get; set;
        }

        public Query<RecurringEventDate> RecurringEventDates
        {
            get; set;
        }

        public Query<SignUpQuestionTemplate> SignUpQuestionTemplates
        {
            get; set;
        }

        #endregion

	    /// <summary>
	    /// Null until the first Queue call, which creates it.
	    /// </summary>
	    BatchQuery _batch = null;

        /// <summary>
        /// Both Queue overloads add to the same batch, so LINQ queries and SQL queries can run
        /// together in one ExecuteBatch.
        /// </summary>
        public void Queue<T>(IQueryable<T> qry)
        {
            if (_batch == null)
                _batch = new BatchQuery(Provider, QueryProvider);
            _batch.Queue<T>(qry);
        }

        public void Queue(ISqlQuery qry)
        {
            if (_batch == null)
                _batch = new BatchQuery(Provider, QueryProvider);
            _batch.Queue(qry);
        }

        /// <summary>
        /// All commands run on the first command's connection inside one transaction, which is
        /// committed only after the last command succeeds; if one throws, Commit is never reached
        /// and disposing the transaction rolls it back. The list must have at least one command
        /// outside test mode, and the connection is closed and disposed afterwards.
        /// </summary>
        public void ExecuteTransaction(IList<DbCommand> commands)
        {
            if (!TestMode)
            {
                using (var conn = commands[0].Connection)
                {
                    // Opens the connection only if it is closed.
                    if (conn.State == ConnectionState.Closed) conn.Open();
                    using (var tran = conn.BeginTransaction())
                    {
                        foreach (var cmd in commands)
                        {
                            cmd.Transaction = tran;
                            // Moves every command onto the first command's connection so the
                            // transaction covers them all.
                            cmd.Connection = conn;
                            cmd.ExecuteNonQuery();
                        }
                        tran.Commit();
                    }
                    conn.Close();
                }
            }
        }
        /// <summary>
        /// Throws if Queue was never called; otherwise returns the reader from the batch, or null
        /// in test mode, and the caller disposes the reader.
        /// </summary>
        public IDataReader ExecuteBatch() {
            if (_batch == null) throw new InvalidOperationException("There's nothing in the queue");
            if (!TestMode)
                return _batch.ExecuteReader();
            else
                return null;
        }

	   
		
		#region ' Aggregates and SubSonic Select Factory '
		
		/// <summary>
		/// Starts a select limited to the named columns.
		/// </summary>
		public Select SelectColumns(params string[] columns) {
			return new Select(DataProvider, columns);
		}
		
		/// <summary>
		/// Each read of Select or Insert returns a new builder.
		/// </summary>
		public Select Select {
			get {
				return new Select(Provider);
			}
		}
		
		public Insert Insert {
			get {
				return new Insert(Provider);
			}
		}
		
		public Update<T> Update<T>() where T: new() {
			return new Update<T>(Provider);
		}

		/// <summary>
		/// Builds a delete for T's table with the predicate turned into its constraints, and
		/// returns it without running it.
		/// </summary>
		public SqlQuery Delete<T>(Expression<Func<T, bool>> column) where T: new()
		{
			LambdaExpression exp = column;
			SqlQuery result = new Delete<T>(Provider);

			result = result.From<T>();
			result.Constraints = exp.ParseConstraints().ToList();
			return result;
		}
		
		/// <summary>
		/// Creates a Query with a custom Select that starts with a SELECT MAX(colname).
		/// Only useful for quick and dirty aggregates. The result of this returned Query is a Int32 value!
		/// </summary>
		public SqlQuery Max<T>(Expression<Func<T, object>> column) {
			// The column name comes from the lambda and the table from T's type name; FindTable
			// must find a table for that name, because its Name is read directly. Max uses
			// DataProvider while the other aggregates use Provider, which returns the same object.
			LambdaExpression exp = column;
			string columnName = exp.ParseObjectValue();
            string tableName = typeof(T).Name;
            string actualTableName = DataProvider.FindTable(tableName).Name;
			
			// Returns an unexecuted select of the aggregate over the whole table.
			Select sel = new Select(DataProvider, new Aggregate(columnName, AggregateFunction.Max)).From(actualTableName);
			return sel;
		}
		
		/// <summary>
		/// Creates a Query with a custom Select that starts with a SELECT MIN(colname).
		/// Only useful for quick and dirty aggregates. The result of this returned Query is a Int32 value!
		/// </summary>
		public SqlQuery Min<T>(Expression<Func<T, object>> column) {
			// Same steps as Max with the MIN aggregate; Sum, Avg, Count, Variance and
			// StandardDeviation below differ only in the aggregate function passed.
			LambdaExpression exp = column;
			string columnName = exp.ParseObjectValue();
            string tableName = typeof(T).Name;
            string actualTableName = Provider.FindTable(tableName).Name;
			Select sel = new Select(Provider, new Aggregate(columnName, AggregateFunction.Min)).From(actualTableName);
			return sel;
		}
		
		/// <summary>
		/// Creates a Query with a custom Select that starts with a SELECT SUM(colname).
		/// Only useful for quick and dirty aggregates. The result of this returned Query is a Int32 value!
		/// </summary>
		public SqlQuery Sum<T>(Expression<Func<T, object>> column) {
			LambdaExpression exp = column;
			string columnName = exp.ParseObjectValue();
            string tableName = typeof(T).Name;
            string actualTableName = Provider.FindTable(tableName).Name;
			Select sel = new Select(Provider, new Aggregate(columnName, AggregateFunction.Sum)).From(actualTableName);
			return sel;
		}
		
		/// <summary>
		/// Creates a Query with a custom Select that starts with a SELECT AVG(colname).
		/// Only useful for quick and dirty aggregates. The result of this returned Query is a Int32 value!
		/// </summary>
		public SqlQuery Avg<T>(Expression<Func<T, object>> column) {
			LambdaExpression exp = column;
			string columnName = exp.ParseObjectValue();
            string tableName = typeof(T).Name;
            string actualTableName = Provider.FindTable(tableName).Name;
			Select sel = new Select(Provider, new Aggregate(columnName, AggregateFunction.Avg)).From(actualTableName);
			return sel;
		}

		/// <summary>
		/// Creates a Query with a custom Select that starts with a SELECT COUNT(colname).
		/// Only useful for quick and dirty aggregates. The result of this returned Query is a Int32 value!
		/// </summary>
		public SqlQuery Count<T>(Expression<Func<T, object>> column) {
			LambdaExpression exp = column;
			string columnName = exp.ParseObjectValue();
            string tableName = typeof(T).Name;
            string actualTableName = Provider.FindTable(tableName).Name;
			Select sel = new Select(Provider, new Aggregate(columnName, AggregateFunction.Count)).From(actualTableName);
			return sel;
		}
		
		/// <summary>
		/// Creates a Query with a custom Select that starts with a SELECT Var(colname).
		/// Only useful for quick and dirty aggregates. The result of this returned Query is a Int32 value!
		/// </summary>
		public SqlQuery Variance<T>(Expression<Func<T, object>> column) {
			LambdaExpression exp = column;
			string columnName = exp.ParseObjectValue();
            string tableName = typeof(T).Name;
            string actualTableName = Provider.FindTable(tableName).Name;
			Select sel = new Select(Provider, new Aggregate(columnName, AggregateFunction.Var)).From(actualTableName);
			return sel;
		}
		
		/// <summary>
		/// Creates a Query with a custom Select that starts with a SELECT StdDev(colname).
		/// Only useful for quick and dirty aggregates. The result of this returned Query is a Int32 value!
		/// </summary>
		public SqlQuery StandardDeviation<T>(Expression<Func<T, object>> column) {
            LambdaExpression exp = column;
            string columnName = exp.ParseObjectValue();
            string tableName = typeof(T).Name;
            string actualTableName = Provider.FindTable(tableName).Name;
            Select sel = new Select(Provider, new Aggregate(columnName, AggregateFunction.StDev)).From(actualTableName);
			return sel;
		}
		#endregion

        /// <summary>
        /// Must run after DataProvider is set, because the query provider and every Query property
        /// are built from it.
        /// </summary>
        private void Init()
        {
            provider = new DbQueryProvider(Provider);
            EventCategories = new Query<EventCategory>(provider);
            Attractions = new Query<Attraction>(provider);
            AttractionAttributes = new Query<AttractionAttribute>(provider);
            AttractionCategories = new Query<AttractionCategory>(provider);
            BookingGuests = new Query<BookingGuest>(provider);
            CheckoutLoggings = new Query<CheckoutLogging>(provider);
            CustomEntities = new Query<CustomEntity>(provider);
            CustomEntityValues = new Query<CustomEntityValue>(provider);
            CustomEventAttributes = new Query<CustomEventAttribute>(provider);
            EarlyBirdDiscounts = new Query<EarlyBirdDiscount>(provider);
            EventCustomEntitySupporteds = new Query<EventCustomEntitySupported>(provider);
            EventPlannerPortalSettings = new Query<EventPlannerPortalSetting>(provider);
            MyWishLists = new Query<MyWishList>(provider);
            RecentlyVieweds = new Query<RecentlyViewed>(provider);
            RecurringEventDates = new Query<RecurringEventDate>(provider);
            SignUpQuestionTemplates = new Query<SignUpQuestionTemplate>(provider);

            // Tables are registered only when the schema is empty, so instances that share one
            // provider (for example through DefaultDataProvider) do not add them twice; if the
            // schema already has any table, none of these are added.
            if (DataProvider.Schema.Tables.Count == 0)
            {
                DataProvider.Schema.Tables.Add(new EventCategoriesTable(DataProvider));
                DataProvider.Schema.Tables.Add(new AttractionTable(DataProvider));
                DataProvider.Schema.Tables.Add(new AttractionAttributesTable(DataProvider));
                DataProvider.Schema.Tables.Add(new AttractionCategoryTable(DataProvider));
                DataProvider.Schema.Tables.Add(new BookingGuestTable(DataProvider));
                DataProvider.Schema.Tables.Add(new CheckoutLoggingTable(DataProvider));
                DataProvider.Schema.Tables.Add(new CustomEntityTable(DataProvider));
                DataProvider.Schema.Tables.Add(new CustomEntityValueTable(DataProvider));
                DataProvider.Schema.Tables.Add(new CustomEventAttributeTable(DataProvider));
                DataProvider.Schema.Tables.Add(new EarlyBirdDiscountTable(DataProvider));
                DataProvider.Schema.Tables.Add(new EventCustomEntitySupportedTable(DataProvider));
                DataProvider.Schema.Tables.Add(new EventPlannerPortalSettingTable(DataProvider));
                DataProvider.Schema.Tables.Add(new MyWishListTable(DataProvider));
                DataProvider.Schema.Tables.Add(new RecentlyViewedTable(DataProvider));
                DataProvider.Schema.Tables.Add(new RecurringEventDateTable(DataProvider));
                DataProvider.Schema.Tables.Add(new SignUpQuestionTemplateTable(DataProvider));
            }
        }

        /// <summary>
        /// Removes the part below one second from the local time: with 10,000,000 ticks per second,
        /// a time of 12:00:05.7 has 7,000,000 ticks left over, which are subtracted to give
        /// 12:00:05.000.
        /// </summary>
        internal static DateTime DateTimeNowTruncatedDownToSecond()
        {
            var now = DateTime.Now;
            return now.AddTicks(-now.Ticks % TimeSpan.TicksPerSecond);
        }

    #region Script Wrappers
        /// <summary>
        /// Each wrapper returns a new StoredProcedure named with the object qualifier prefix, so
        /// with "dnn_" the name is "dnn_usp_EventPlanner_Attraction_RadiusSearch"; no parameters
        /// are added here.
        /// </summary>
        public StoredProcedure usp_EventPlanner_Attraction_RadiusSearch(){
            StoredProcedure sp = new StoredProcedure(DnnHelper.ObjectQualifier() + "usp_EventPlanner_Attraction_RadiusSearch", this.Provider);
            return sp;
        }

        public StoredProcedure usp_EventPlanner_RadiusSearch(){
            StoredProcedure sp = new StoredProcedure(DnnHelper.ObjectQualifier() + "usp_EventPlanner_RadiusSearch", this.Provider);
            return sp;
        }

        public StoredProcedure usp_get_registered_user_details_for_event(){
            StoredProcedure sp = new StoredProcedure(DnnHelper.ObjectQualifier() + "usp_get_registered_user_details_for_event", this.Provider);
            return sp;
        }

        public StoredProcedure usp_get_registered_user_details_for_event_by_emailAddress(){
            StoredProcedure sp = new StoredProcedure(DnnHelper.ObjectQualifier() + "usp_get_registered_user_details_for_event_by_emailAddress", this.Provider);
            return sp;
        }

        public StoredProcedure usp_HasEmailRegisteredForEvent(){
            StoredProcedure sp = new StoredProcedure(DnnHelper.ObjectQualifier() + "usp_HasEmailRegisteredForEvent", this.Provider);
            return sp;
        }

        public StoredProcedure usp_search_by_booking_name(){
            StoredProcedure sp = new StoredProcedure(DnnHelper.ObjectQualifier() + "usp_search_by_booking_name", this.Provider);
            return sp;
        }
    #endregion
	}
    
}
