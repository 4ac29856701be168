// Stand-in for SubSonic 3's IRepository<T>: the reads and writes the generated records make.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using EventPlannerModule.External.SubSonic.DataProviders;
using EventPlannerModule.External.SubSonic.Schema;

namespace EventPlannerModule.External.SubSonic.Repository
{
    /// <summary>
    /// SubSonic's IRepository also declares Single, Exists and more Add and Update overloads. Only
    /// these members exist here.
    /// </summary>
    public interface IRepository<T>
    {
        ITable GetTable();
        bool Load(T item, Expression<Func<T, bool>> expression);
        IList<T> Find(Expression<Func<T, bool>> expression);
        IQueryable<T> GetAll();
        PagedList<T> GetPaged(string sortBy, int pageIndex, int pageSize);
        PagedList<T> GetPaged(int pageIndex, int pageSize);
        object Add(T item, IDataProvider provider);
        int Update(T item, IDataProvider provider);
        int Delete(object key);
        int DeleteMany(Expression<Func<T, bool>> expression);
    }
}
