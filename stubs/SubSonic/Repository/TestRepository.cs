// Stand-in for SubSonic 3's TestRepository<T>: the records kept in a list, used when the connection string is "test".
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using EventPlannerModule.External.SubSonic.DataProviders;
using EventPlannerModule.External.SubSonic.Extensions;
using EventPlannerModule.External.SubSonic.Query;
using EventPlannerModule.External.SubSonic.Schema;

namespace EventPlannerModule.External.SubSonic.Repository
{
    public class TestRepository<T> : IRepository<T> where T : new()
    {
        public List<T> _items = new List<T>();
        readonly IQuerySurface db;

        public TestRepository(IQuerySurface db)
        {
            this.db = db;
        }

        public ITable GetTable()
        {
            return SqlQuery.FindTable(db.Provider, typeof(T));
        }

        public IQueryable<T> GetAll()
        {
            return _items.AsQueryable();
        }

        public IList<T> Find(Expression<Func<T, bool>> expression)
        {
            return GetAll().Where(expression).ToList();
        }

        public bool Load(T item, Expression<Func<T, bool>> expression)
        {
            var found = GetAll().Where(expression).ToList();
            if (found.Count == 0) return false;
            foreach (var column in GetTable().Columns)
                Database.SetValue(item, Database.Member(typeof(T), column.Name), Database.GetValue(found[0], column.Name));
            return true;
        }

        public PagedList<T> GetPaged(int pageIndex, int pageSize)
        {
            return GetPaged(GetTable().PrimaryKey.Name, pageIndex, pageSize);
        }

        public PagedList<T> GetPaged(string sortBy, int pageIndex, int pageSize)
        {
            return new PagedList<T>(_items.OrderBy(x => Database.GetValue(x, sortBy)), pageIndex, pageSize);
        }

        // Keeps the item; an identity key gets the next number.
        public object Add(T item, IDataProvider provider)
        {
            var key = GetTable().PrimaryKey;
            if (key != null && key.AutoIncrement)
            {
                var next = _items.Select(x => Convert.ToInt64(Database.GetValue(x, key.Name))).DefaultIfEmpty(0).Max() + 1;
                Database.SetValue(item, Database.Member(typeof(T), key.Name), next);
            }
            _items.Add(item);
            return key == null ? null : Database.GetValue(item, key.Name);
        }

        public int Update(T item, IDataProvider provider)
        {
            return _items.Contains(item) ? 1 : 0;
        }

        public int Delete(object key)
        {
            var name = GetTable().PrimaryKey.Name;
            return _items.RemoveAll(x => Equals(Database.GetValue(x, name), key.ChangeTypeTo(Database.GetValue(x, name).GetType())));
        }

        public int DeleteMany(Expression<Func<T, bool>> expression)
        {
            var match = expression.Compile();
            return _items.RemoveAll(x => match(x));
        }
    }
}
