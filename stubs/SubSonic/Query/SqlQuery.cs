// Stand-in for SubSonic 3's query builders (SqlQuery, Select, Insert, Update, Delete, Aggregate) writing MariaDB SQL with parameters.
using System;
using System.Collections.Generic;
using System.Linq;
using EventPlannerModule.External.SubSonic.DataProviders;
using EventPlannerModule.External.SubSonic.Schema;

namespace EventPlannerModule.External.SubSonic.Query
{
    public interface ISqlQuery
    {
        QueryCommand GetCommand();
    }

    /// <summary>
    /// Only four comparisons exist in this stub, unlike SubSonic's Comparison, which also has Like,
    /// GreaterThan, LessThan, In and others.
    /// </summary>
    public enum Comparison
    {
        Equals,
        NotEquals,
        Is,
        IsNot
    }

    public class Constraint
    {
        public string ColumnName { get; set; }
        public Comparison Comparison { get; set; }
        public object ParameterValue { get; set; }

        internal string ToSql(QueryCommand command, ITable table)
        {
            var column = table == null ? null : table.GetColumn(ColumnName);
            var name = DbDataProvider.Quote(column == null ? ColumnName : column.Name);
            switch (Comparison)
            {
                case Comparison.Is:
                    return name + " IS NULL";
                case Comparison.IsNot:
                    return name + " IS NOT NULL";
                case Comparison.NotEquals:
                    // C#'s != keeps the rows whose nullable column is null; SQL's <> alone would drop them.
                    var sql = name + " <> " + command.AddValue(ParameterValue);
                    return column != null && column.IsNullable ? "(" + sql + " OR " + name + " IS NULL)" : sql;
                default:
                    return name + " = " + command.AddValue(ParameterValue);
            }
        }
    }

    public class SqlQuery : ISqlQuery
    {
        public SqlQuery(IDataProvider provider)
        {
            Provider = provider;
        }

        public IDataProvider Provider { get; }
        public ITable FromTable { get; protected set; }
        public List<Constraint> Constraints { get; set; } = new List<Constraint>();

        public SqlQuery From<T>()
        {
            FromTable = FindTable(Provider, typeof(T));
            return this;
        }

        /// <summary>
        /// This stub throws InvalidOperationException when no table is registered under the class
        /// name, so Update, Delete and From&lt;T&gt; fail at once for an unknown type.
        /// </summary>
        internal static ITable FindTable(IDataProvider provider, Type type)
        {
            var table = provider.FindTable(type.Name);
            if (table == null)
                throw new InvalidOperationException("No table is registered for " + type.Name + ".");
            return table;
        }

        protected virtual string SelectList
        {
            get { return "*"; }
        }

        public virtual QueryCommand GetCommand()
        {
            var command = new QueryCommand(null, Provider);
            command.CommandSql = "SELECT " + SelectList + " FROM " + Provider.QualifiedName(FromTable) + WhereSql(command);
            return command;
        }

        protected string WhereSql(QueryCommand command)
        {
            if (Constraints == null || Constraints.Count == 0) return string.Empty;
            // Every constraint is joined with AND, so this stub has nothing that matches
            // SubSonic's Or constraints.
            return " WHERE " + string.Join(" AND ", Constraints.Select(c => c.ToSql(command, FromTable)));
        }
    }

    public enum AggregateFunction
    {
        Count,
        Sum,
        Avg,
        Min,
        Max,
        StDev,
        Var
    }

    public class Aggregate
    {
        public Aggregate(string columnName, AggregateFunction function)
        {
            ColumnName = columnName;
            Function = function;
        }

        public string ColumnName { get; }
        public AggregateFunction Function { get; }

        public override string ToString()
        {
            var function = Function == AggregateFunction.StDev ? "STDDEV" : Function == AggregateFunction.Var ? "VARIANCE" : Function.ToString().ToUpperInvariant();
            return function + "(" + DbDataProvider.Quote(ColumnName) + ")";
        }
    }

    public class Select : SqlQuery
    {
        readonly string selectList = "*";

        public Select(IDataProvider provider) : base(provider) { }

        public Select(IDataProvider provider, params string[] columns) : base(provider)
        {
            if (columns != null && columns.Length > 0)
                selectList = string.Join(", ", columns.Select(DbDataProvider.Quote));
        }

        public Select(IDataProvider provider, Aggregate aggregate) : base(provider)
        {
            selectList = aggregate.ToString();
        }

        protected override string SelectList
        {
            get { return selectList; }
        }

        internal Select FromTableOf(ITable table)
        {
            FromTable = table;
            return this;
        }

        public Select From(string tableName)
        {
            // An unregistered name still gets a bare table with no columns. Its constraints then
            // fall back to the raw column name, and nullable columns get no IS NULL handling.
            FromTable = Provider.FindTable(tableName) ?? new DatabaseTable(tableName, Provider);
            return this;
        }
    }

    public class Insert : SqlQuery
    {
        public Insert(IDataProvider provider) : base(provider) { }

        internal List<KeyValuePair<IColumn, object>> Values { get; } = new List<KeyValuePair<IColumn, object>>();

        internal Insert Into(ITable table)
        {
            FromTable = table;
            return this;
        }

        public override QueryCommand GetCommand()
        {
            var command = new QueryCommand(null, Provider);
            command.CommandSql = "INSERT INTO " + Provider.QualifiedName(FromTable)
                + " (" + string.Join(", ", Values.Select(v => DbDataProvider.Quote(v.Key.Name))) + ") VALUES ("
                + string.Join(", ", Values.Select(v => command.AddValue(v.Value))) + ")";
            var key = FromTable.PrimaryKey;
            // The identity is read by a second statement in the same command text, and
            // ExecuteScalar returns its value.
            if (key != null && key.AutoIncrement)
                command.CommandSql += "; SELECT LAST_INSERT_ID()";
            return command;
        }
    }

    public class Update<T> : SqlQuery where T : new()
    {
        public Update(IDataProvider provider) : base(provider)
        {
            FromTable = FindTable(provider, typeof(T));
        }

        internal List<KeyValuePair<IColumn, object>> Values { get; } = new List<KeyValuePair<IColumn, object>>();

        public override QueryCommand GetCommand()
        {
            var command = new QueryCommand(null, Provider);
            command.CommandSql = "UPDATE " + Provider.QualifiedName(FromTable) + " SET "
                + string.Join(", ", Values.Select(v => DbDataProvider.Quote(v.Key.Name) + " = " + command.AddValue(v.Value)))
                + WhereSql(command);
            return command;
        }
    }

    public class Delete<T> : SqlQuery where T : new()
    {
        public Delete(IDataProvider provider) : base(provider)
        {
            FromTable = FindTable(provider, typeof(T));
        }

        public override QueryCommand GetCommand()
        {
            var command = new QueryCommand(null, Provider);
            command.CommandSql = "DELETE FROM " + Provider.QualifiedName(FromTable) + WhereSql(command);
            return command;
        }
    }
}
