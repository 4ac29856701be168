// Stand-in for SubSonic 3's SubSonicRepository<T>: a record type's table read and written on MariaDB.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using EventPlannerModule.External.SubSonic.DataProviders;
using EventPlannerModule.External.SubSonic.Extensions;
using EventPlannerModule.External.SubSonic.Linq.Structure;
using EventPlannerModule.External.SubSonic.Query;
using EventPlannerModule.External.SubSonic.Schema;

namespace EventPlannerModule.External.SubSonic.Repository
{
    public class SubSonicRepository<T> : IRepository<T> where T : class, new()
    {
        readonly IQuerySurface db;

        public SubSonicRepository(IQuerySurface db)
        {
            this.db = db;
        }

        public ITable GetTable()
        {
            return SqlQuery.FindTable(db.Provider, typeof(T));
        }

        public IQueryable<T> GetAll()
        {
            return new Query<T>(new DbQueryProvider(db.Provider));
        }

        public IList<T> Find(Expression<Func<T, bool>> expression)
        {
            return GetAll().Where(expression).ToList();
        }

        // Copies the first matching row's columns into the item.
        public bool Load(T item, Expression<Func<T, bool>> expression)
        {
            var found = GetAll().Where(expression).FirstOrDefault();
            if (found == null) return false;
            foreach (var column in GetTable().Columns)
                Database.SetValue(item, Database.Member(typeof(T), column.Name), Database.GetValue(found, column.Name));
            return true;
        }

        public PagedList<T> GetPaged(int pageIndex, int pageSize)
        {
            return GetPaged(GetTable().PrimaryKey.Name, pageIndex, pageSize);
        }

        public PagedList<T> GetPaged(string sortBy, int pageIndex, int pageSize)
        {
            // Every row of the table is read, then sorted and paged in memory. SubSonic instead
            // pages inside the SQL query.
            return new PagedList<T>(GetAll().ToList().OrderBy(x => Database.GetValue(x, sortBy)), pageIndex, pageSize);
        }

        // Inserts the item; a new identity is written back into its key.
        public object Add(T item, IDataProvider provider)
        {
            var command = item.ToInsertQuery(provider).GetCommand();
            var key = GetTable().PrimaryKey;
            if (key == null || !key.AutoIncrement)
            {
                provider.ExecuteQuery(command);
                return key == null ? null : Database.GetValue(item, key.Name);
            }
            var member = Database.Member(typeof(T), key.Name);
            // For an identity key, ExecuteScalar returns the value of the SELECT LAST_INSERT_ID()
            // that Insert appends, and it is written into the item before the key is read back.
            Database.SetValue(item, member, provider.ExecuteScalar(command));
            return Database.GetValue(item, key.Name);
        }

        public int Update(T item, IDataProvider provider)
        {
            return provider.ExecuteQuery(item.ToUpdateQuery(provider).GetCommand());
        }

        public int Delete(object key)
        {
            var query = new Delete<T>(db.Provider);
            query.Constraints.Add(Database.KeyConstraint(query.FromTable, key));
            return db.Provider.ExecuteQuery(query.GetCommand());
        }

        // One DELETE when every part of the filter is a column comparison; else the matching rows are read and deleted one by one.
        public int DeleteMany(Expression<Func<T, bool>> expression)
        {
            var query = new Delete<T>(db.Provider);
            var parts = LinqExtensions.SplitAnd(expression.Body).ToList();
            foreach (var part in parts)
            {
                Constraint constraint;
                if (!LinqExtensions.TryParseConstraint(part, expression.Parameters[0], query.FromTable, out constraint))
                    return Find(expression).Sum(item => Delete(Database.GetValue(item, query.FromTable.PrimaryKey.Name)));
                query.Constraints.Add(constraint);
            }
            return db.Provider.ExecuteQuery(query.GetCommand());
        }
    }
}
