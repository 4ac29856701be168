// Stand-in for SubSonic 3's LINQ provider: the leading Where filters on a table that compare columns with values (== and !=,
// joined by &&) run in SQL, with SQL's collation; the rest of the query runs in memory over the rows read.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using EventPlannerModule.External.SubSonic.DataProviders;
using EventPlannerModule.External.SubSonic.Extensions;
using EventPlannerModule.External.SubSonic.Query;
using EventPlannerModule.External.SubSonic.Schema;

namespace EventPlannerModule.External.SubSonic.Linq.Structure
{
    interface IQueryRoot
    {
        ITable Table { get; }
        IQueryable Load(IList<Constraint> constraints);
    }

    public class DbQueryProvider : IQueryProvider
    {
        static readonly string[] PredicateMethods = { "Any", "Count", "LongCount", "First", "FirstOrDefault", "Single", "SingleOrDefault", "Last", "LastOrDefault" };
        static readonly IQueryProvider InMemory = new EnumerableQuery<object>(new object[0]);

        public DbQueryProvider(IDataProvider provider)
        {
            Provider = provider;
        }

        public IDataProvider Provider { get; }

        public IQueryable<TElement> CreateQuery<TElement>(Expression expression)
        {
            return new Query<TElement>(this, expression);
        }

        public IQueryable CreateQuery(Expression expression)
        {
            return (IQueryable)Activator.CreateInstance(typeof(Query<>).MakeGenericType(ElementType(expression.Type)), this, expression);
        }

        public TResult Execute<TResult>(Expression expression)
        {
            return (TResult)Execute(expression);
        }

        // A sequence comes back as a query over the rows in memory, a single result as its value.
        public object Execute(Expression expression)
        {
            var rows = new RowReader().Visit(expression);
            if (!typeof(IQueryable).IsAssignableFrom(rows.Type)) return InMemory.Execute(rows);
            return Activator.CreateInstance(typeof(EnumerableQuery<>).MakeGenericType(ElementType(rows.Type)), rows);
        }

        static Type ElementType(Type sequenceType)
        {
            return sequenceType.GetInterfaces().Concat(new[] { sequenceType })
                .First(t => t.IsGenericType && t.GetGenericTypeDefinition() == typeof(IEnumerable<>)).GetGenericArguments()[0];
        }

        // The SELECT of a table with its pushed filters, for queries that run wholly in SQL.
        public QueryCommand GetCommand(Expression expression)
        {
            IQueryRoot root = (expression as ConstantExpression)?.Value as IQueryRoot;
            var constraints = new List<Constraint>();
            LambdaExpression rest = null;
            if (expression is MethodCallExpression call) RowReader.Split(call, out root, out constraints, out rest);
            // Ordering, paging or projection can't be queued in a batch here, unlike SubSonic,
            // whose provider turns the whole expression into SQL.
            if (root == null || rest != null) throw new NotSupportedException("Only a table with column filters can be read in SQL.");
            return new Select(Provider) { Constraints = constraints }.FromTableOf(root.Table).GetCommand();
        }

        internal IQueryable Load(Type elementType, ITable table, IList<Constraint> constraints)
        {
            if (table == null) throw new InvalidOperationException("No table is registered for " + elementType.Name + ".");
            var query = new Select(Provider) { Constraints = constraints.ToList() }.FromTableOf(table);
            return Queryable.AsQueryable(Database.LoadList(elementType, Provider.ExecuteReader(query.GetCommand())));
        }

        class RowReader : ExpressionVisitor
        {
            protected override Expression VisitMethodCall(MethodCallExpression node)
            {
                if (node.Method.DeclaringType == typeof(Queryable))
                {
                    // Count(source, predicate) and the like read as Count(Where(source, predicate)).
                    if (node.Arguments.Count == 2 && PredicateMethods.Contains(node.Method.Name) && IsLambda(node.Arguments[1]))
                    {
                        var elementType = node.Method.GetGenericArguments()[0];
                        var where = Expression.Call(WhereMethod(elementType), node.Arguments[0], node.Arguments[1]);
                        var single = typeof(Queryable).GetMethods().First(m => m.Name == node.Method.Name && m.GetParameters().Length == 1).MakeGenericMethod(elementType);
                        return Visit(Expression.Call(single, where));
                    }
                    IQueryRoot root;
                    List<Constraint> constraints;
                    LambdaExpression rest;
                    if (Split(node, out root, out constraints, out rest))
                    {
                        var rows = (Expression)Expression.Constant(root.Load(constraints));
                        return rest == null ? rows : Expression.Call(WhereMethod(rest.Parameters[0].Type), rows, Expression.Quote(rest));
                    }
                }
                return base.VisitMethodCall(node);
            }

            protected override Expression VisitConstant(ConstantExpression node)
            {
                var root = node.Value as IQueryRoot;
                return root == null ? node : Expression.Constant(root.Load(new List<Constraint>()));
            }

            // A chain of Where calls straight over a table: its column filters, and the parts left for memory.
            internal static bool Split(MethodCallExpression node, out IQueryRoot root, out List<Constraint> constraints, out LambdaExpression rest)
            {
                constraints = new List<Constraint>();
                rest = null;
                var predicates = new List<LambdaExpression>();
                Expression source = node;
                while (source is MethodCallExpression call && call.Method.DeclaringType == typeof(Queryable) && call.Method.Name == "Where"
                    && StripQuotes(call.Arguments[1]) is LambdaExpression lambda && lambda.Parameters.Count == 1)
                {
                    predicates.Add(lambda);
                    source = call.Arguments[0];
                }
                root = (source as ConstantExpression)?.Value as IQueryRoot;
                if (root == null || predicates.Count == 0 || root.Table == null) return false;
                var row = Expression.Parameter(predicates[0].Parameters[0].Type, "row");
                var parts = new List<Expression>();
                predicates.Reverse();
                foreach (var predicate in predicates)
                    foreach (var part in LinqExtensions.SplitAnd(predicate.Body))
                    {
                        Constraint constraint;
                        if (LinqExtensions.TryParseConstraint(part, predicate.Parameters[0], root.Table, out constraint)) constraints.Add(constraint);
                        else parts.Add(new ParameterSwap(predicate.Parameters[0], row).Visit(part));
                    }
                if (parts.Count > 0) rest = Expression.Lambda(parts.Aggregate(Expression.AndAlso), row);
                return true;
            }

            static bool IsLambda(Expression expression)
            {
                return StripQuotes(expression) is LambdaExpression;
            }

            static Expression StripQuotes(Expression expression)
            {
                while (expression.NodeType == ExpressionType.Quote) expression = ((UnaryExpression)expression).Operand;
                return expression;
            }

            static System.Reflection.MethodInfo WhereMethod(Type elementType)
            {
                return typeof(Queryable).GetMethods().First(m => m.Name == "Where"
                    && m.GetParameters()[1].ParameterType.GetGenericArguments()[0].GetGenericArguments().Length == 2).MakeGenericMethod(elementType);
            }
        }

        // Puts the joined filter's parameter in place of a Where lambda's own.
        class ParameterSwap : ExpressionVisitor
        {
            readonly ParameterExpression from;
            readonly ParameterExpression to;

            public ParameterSwap(ParameterExpression from, ParameterExpression to)
            {
                this.from = from;
                this.to = to;
            }

            protected override Expression VisitParameter(ParameterExpression node)
            {
                return node == from ? to : node;
            }
        }
    }
}
