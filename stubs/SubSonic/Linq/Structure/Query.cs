// Stand-in for SubSonic 3's Query<T>: a queryable table, read through DbQueryProvider.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using EventPlannerModule.External.SubSonic.Query;
using EventPlannerModule.External.SubSonic.Schema;

namespace EventPlannerModule.External.SubSonic.Linq.Structure
{
    public class Query<T> : IOrderedQueryable<T>, IQueryRoot
    {
        readonly DbQueryProvider provider;

        public Query(DbQueryProvider provider)
        {
            this.provider = provider;
            Expression = Expression.Constant(this);
        }

        public Query(DbQueryProvider provider, Expression expression)
        {
            this.provider = provider;
            Expression = expression;
        }

        public Expression Expression { get; }
        public Type ElementType => typeof(T);
        public IQueryProvider Provider => provider;

        ITable IQueryRoot.Table => provider.Provider.FindTable(typeof(T).Name);

        IQueryable IQueryRoot.Load(IList<Constraint> constraints)
        {
            return provider.Load(typeof(T), ((IQueryRoot)this).Table, constraints);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return provider.Execute<IEnumerable<T>>(Expression).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
