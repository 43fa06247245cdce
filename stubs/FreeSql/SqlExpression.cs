// Stand-in for FreeSql (ORM, not served by any registry here): turns the lambdas the project writes
// into SQL conditions. Columns come from the lambda's parameters; every other value is evaluated
// and passed as a parameter.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace FreeSql
{
    internal class SqlExpression
    {
        private readonly IList<ParameterExpression> tables;
        private readonly List<object> parameters;

        public SqlExpression(IList<ParameterExpression> tables, List<object> parameters)
        {
            this.tables = tables;
            this.parameters = parameters;
        }

        public string Translate(Expression node)
        {
            switch (node)
            {
                case LambdaExpression lambda:
                    return Translate(lambda.Body);
                case UnaryExpression unary when unary.NodeType == ExpressionType.Not:
                    return $"NOT ({Translate(unary.Operand)})";
                case UnaryExpression unary when unary.NodeType == ExpressionType.Convert:
                    return Translate(unary.Operand);
                case BinaryExpression binary:
                    return Binary(binary);
                case MethodCallExpression call when UsesTable(call):
                    return Method(call);
                case MemberExpression member when UsesTable(member):
                    if (member.Member.Name == "Date" && member.Expression.Type == typeof(DateTime))
                        return $"substr({Translate(member.Expression)}, 1, 10)";
                    string column = $"t{tables.IndexOf((ParameterExpression)member.Expression)}.\"{member.Member.Name}\"";
                    return member.Type == typeof(bool) && IsCondition ? $"{column} = 1" : column;
                default:
                    return Parameter(Evaluate(node));
            }
        }

        /// <summary>Set while a bare bool column stands for "is true".</summary>
        private bool IsCondition = true;

        private string Binary(BinaryExpression binary)
        {
            string op;
            switch (binary.NodeType)
            {
                case ExpressionType.AndAlso: return $"({Translate(binary.Left)} AND {Translate(binary.Right)})";
                case ExpressionType.OrElse: return $"({Translate(binary.Left)} OR {Translate(binary.Right)})";
                case ExpressionType.Equal: op = "="; break;
                case ExpressionType.NotEqual: op = "<>"; break;
                case ExpressionType.GreaterThan: op = ">"; break;
                case ExpressionType.GreaterThanOrEqual: op = ">="; break;
                case ExpressionType.LessThan: op = "<"; break;
                case ExpressionType.LessThanOrEqual: op = "<="; break;
                // Only these operators are translated; any other node type, such as arithmetic,
                // throws here, while FreeSql turns it into SQL.
                default: throw new NotSupportedException(binary.NodeType.ToString());
            }
            bool wasCondition = IsCondition;
            IsCondition = false;
            string left = Operand(binary.Left, binary.Right);
            string right = Operand(binary.Right, binary.Left);
            IsCondition = wasCondition;
            if (right == "NULL" || left == "NULL")
                return $"{(left == "NULL" ? right : left)} IS {(op == "=" ? "" : "NOT ")}NULL";
            return $"{left} {op} {right}";
        }

        /// <summary>A value compared with a column's date part is passed as its date alone.</summary>
        private string Operand(Expression node, Expression other)
        {
            if (UsesTable(node))
                return Translate(node);
            object value = Evaluate(node);
            if (value == null)
                return "NULL";
            if (value is DateTime date && other is MemberExpression m && m.Member.Name == "Date" && UsesTable(m))
                return Parameter(date.ToString("yyyy-MM-dd"));
            return Parameter(value);
        }

        private string Method(MethodCallExpression call)
        {
            // column.Contains(text)
            if (call.Method.DeclaringType == typeof(string) && call.Method.Name == "Contains")
                return $"{Translate(call.Object)} LIKE '%' || {Parameter(Evaluate(call.Arguments[0]))} || '%'";
            // list.Contains(column) and Enumerable.Contains(array, column)
            if (call.Method.Name == "Contains")
            {
                Expression source = call.Object ?? call.Arguments[0];
                Expression item = call.Object == null ? call.Arguments[1] : call.Arguments[0];
                var values = ((IEnumerable)Evaluate(source) ?? new object[0]).Cast<object>().ToList();
                if (values.Count == 0)
                    return "0";
                return $"{Translate(item)} IN ({string.Join(", ", values.Select(Parameter))})";
            }
            // Only Contains is translated here; any other method throws, while FreeSql also turns
            // calls such as StartsWith or EndsWith into SQL.
            throw new NotSupportedException(call.Method.Name);
        }

        private string Parameter(object value)
        {
            parameters.Add(SqliteFreeSql.ToDb(value));
            return "@p" + (parameters.Count - 1);
        }

        private bool UsesTable(Expression node)
        {
            var finder = new ParameterFinder(tables);
            finder.Visit(node);
            return finder.Found;
        }

        private static object Evaluate(Expression node)
        {
            if (node is ConstantExpression constant)
                return constant.Value;
            if (node is MemberExpression member)
            {
                object target = member.Expression == null ? null : Evaluate(member.Expression);
                if (member.Member is FieldInfo field)
                    return field.GetValue(target);
                if (member.Member is PropertyInfo property)
                    return property.GetValue(target);
            }
            return Expression.Lambda(node).Compile().DynamicInvoke();
        }

        private class ParameterFinder : ExpressionVisitor
        {
            private readonly IList<ParameterExpression> tables;
            public bool Found;

            public ParameterFinder(IList<ParameterExpression> tables)
            {
                this.tables = tables;
            }

            protected override Expression VisitParameter(ParameterExpression node)
            {
                Found |= tables.Contains(node);
                return node;
            }
        }
    }
}
