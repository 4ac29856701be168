// Stand-in for SubSonic 3's Linq extensions: lambda predicates read as column constraints (==, != and bare booleans joined by &&).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using EventPlannerModule.External.SubSonic.Query;
using EventPlannerModule.External.SubSonic.Schema;

namespace EventPlannerModule.External.SubSonic.Extensions
{
    public static class LinqExtensions
    {
        public static IEnumerable<Constraint> ParseConstraints(this LambdaExpression expression)
        {
            var constraints = new List<Constraint>();
            foreach (var part in SplitAnd(expression.Body))
            {
                if (!TryParseConstraint(part, expression.Parameters[0], null, out var constraint))
                    throw new NotSupportedException("The predicate part '" + part + "' can't be turned into SQL.");
                constraints.Add(constraint);
            }
            return constraints;
        }

        public static string ParseObjectValue(this LambdaExpression expression)
        {
            if (StripConvert(expression.Body) is MemberExpression member)
                return member.Member.Name;
            throw new NotSupportedException("'" + expression + "' doesn't name a column.");
        }

        internal static IEnumerable<Expression> SplitAnd(Expression expression)
        {
            if (expression.NodeType == ExpressionType.AndAlso || expression.NodeType == ExpressionType.And && expression.Type == typeof(bool))
            {
                var binary = (BinaryExpression)expression;
                return SplitAnd(binary.Left).Concat(SplitAnd(binary.Right));
            }
            return new[] { expression };
        }

        // A column of the row compared with a value that doesn't depend on the row; with a table, the column must be one of it.
        internal static bool TryParseConstraint(Expression part, ParameterExpression row, ITable table, out Constraint constraint)
        {
            constraint = null;
            string column;
            if (IsColumn(part, row, table, out column) && part.Type == typeof(bool))
            {
                constraint = new Constraint { ColumnName = column, Comparison = Comparison.Equals, ParameterValue = true };
                return true;
            }
            if (part.NodeType == ExpressionType.Not && IsColumn(((UnaryExpression)part).Operand, row, table, out column))
            {
                constraint = new Constraint { ColumnName = column, Comparison = Comparison.Equals, ParameterValue = false };
                return true;
            }
            // Only == and != are turned into constraints here, so a part such as x.Count > 3
            // returns false and ParseConstraints throws NotSupportedException; SubSonic's own
            // parser also turns <, <=, > and >= into constraints.
            if (part.NodeType != ExpressionType.Equal && part.NodeType != ExpressionType.NotEqual) return false;
            var binary = (BinaryExpression)part;
            Expression valueSide;
            if (IsColumn(binary.Left, row, table, out column)) valueSide = binary.Right;
            else if (IsColumn(binary.Right, row, table, out column)) valueSide = binary.Left;
            else return false;
            if (DependsOn(valueSide, row)) return false;
            var value = Evaluate(valueSide);
            if (value is Enum) value = Convert.ToInt32(value);
            var equal = part.NodeType == ExpressionType.Equal;
            constraint = new Constraint
            {
                ColumnName = column,
                Comparison = value == null ? (equal ? Comparison.Is : Comparison.IsNot) : (equal ? Comparison.Equals : Comparison.NotEquals),
                ParameterValue = value
            };
            return true;
        }

        static bool IsColumn(Expression expression, ParameterExpression row, ITable table, out string column)
        {
            column = null;
            var member = StripConvert(expression) as MemberExpression;
            if (member == null || member.Expression != row) return false;
            column = member.Member.Name;
            return table == null || table.GetColumn(column) != null;
        }

        internal static Expression StripConvert(Expression expression)
        {
            while (expression.NodeType == ExpressionType.Convert || expression.NodeType == ExpressionType.ConvertChecked)
                expression = ((UnaryExpression)expression).Operand;
            return expression;
        }

        static bool DependsOn(Expression expression, ParameterExpression row)
        {
            var finder = new ParameterFinder(row);
            finder.Visit(expression);
            return finder.Found;
        }

        // Captured values are read directly; anything else is compiled and run once.
        static object Evaluate(Expression expression)
        {
            if (expression is ConstantExpression constant) return constant.Value;
            if (expression is MemberExpression member && Nullable.GetUnderlyingType(member.Member.DeclaringType) == null
                && (member.Expression == null || member.Expression is ConstantExpression || member.Expression is MemberExpression))
            {
                var target = member.Expression == null ? null : Evaluate(member.Expression);
                if (member.Member is FieldInfo field) return field.GetValue(target);
                if (member.Member is PropertyInfo property) return property.GetValue(target, null);
            }
            return Expression.Lambda(expression).Compile().DynamicInvoke();
        }

        class ParameterFinder : ExpressionVisitor
        {
            readonly ParameterExpression row;

            public ParameterFinder(ParameterExpression row)
            {
                this.row = row;
            }

            public bool Found { get; private set; }

            protected override Expression VisitParameter(ParameterExpression node)
            {
                if (node == row) Found = true;
                return node;
            }
        }
    }
}
