// Part of the stand-in for SQL Server's EF4 provider: writes SQLite SQL for the query trees that
// EF4 hands over. Each relational node becomes a nested SELECT; a sort stays on the outer SELECT
// of the projection above it; every value reaches SQLite as a parameter.
using System;
using System.Collections.Generic;
using System.Data.Common.CommandTrees;
using System.Data.Metadata.Edm;
using System.Linq;
using Mono.Data.Sqlite;

namespace SqlServerEF
{
    internal class SqlGenerator
    {
        private readonly SqliteCommand command = new SqliteCommand();
        private readonly Dictionary<string, string> aliases = new Dictionary<string, string>();

        /// <summary>
        /// Returns a SQLite command; SQL Server's provider builds T-SQL for a SqlCommand and
        /// handles far more expression kinds, where this stub throws NotSupportedException.
        /// </summary>
        public static SqliteCommand Generate(DbQueryCommandTree tree)
        {
            var generator = new SqlGenerator();
            foreach (KeyValuePair<string, TypeUsage> parameter in tree.Parameters)
            {
                generator.command.Parameters.Add(new SqliteParameter(parameter.Key));
            }
            generator.command.CommandText = generator.Query(tree.Query);
            return generator.command;
        }

        private string Query(DbExpression expression)
        {
            switch (expression.ExpressionKind)
            {
                case DbExpressionKind.Scan:
                    return "SELECT * FROM " + Quote(((DbScanExpression)expression).Target.Name);
                case DbExpressionKind.Filter:
                    var filter = (DbFilterExpression)expression;
                    return "SELECT * FROM " + From(filter.Input) + " WHERE " + Scalar(filter.Predicate);
                case DbExpressionKind.Sort:
                    var sort = (DbSortExpression)expression;
                    return "SELECT * FROM " + From(sort.Input) + OrderBy(sort);
                case DbExpressionKind.Distinct:
                    return "SELECT DISTINCT * FROM (" + Query(((DbDistinctExpression)expression).Argument) + ")";
                case DbExpressionKind.Project:
                    var project = (DbProjectExpression)expression;
                    var sorted = project.Input.Expression as DbSortExpression;
                    if (sorted == null)
                    {
                        return "SELECT " + Columns(project.Projection) + " FROM " + From(project.Input);
                    }
                    // The projection reads the sort's rows: both variables name the same alias.
                    aliases[project.Input.VariableName] = sorted.Input.VariableName;
                    return "SELECT " + Columns(project.Projection) + " FROM " + From(sorted.Input) + OrderBy(sorted);
                default:
                    throw new NotSupportedException(expression.ExpressionKind.ToString());
            }
        }

        private string From(DbExpressionBinding input)
        {
            return "(" + Query(input.Expression) + ") AS " + Quote(input.VariableName);
        }

        private string OrderBy(DbSortExpression sort)
        {
            return " ORDER BY " + string.Join(", ", sort.SortOrder.Select(key => Scalar(key.Expression) + (key.Ascending ? "" : " DESC")));
        }

        private string Columns(DbExpression projection)
        {
            var row = projection as DbNewInstanceExpression;
            if (row == null)
            {
                throw new NotSupportedException(projection.ExpressionKind.ToString());
            }
            var columns = ((RowType)row.ResultType.EdmType).Properties;
            return string.Join(", ", row.Arguments.Select((argument, i) => Scalar(argument) + " AS " + Quote(columns[i].Name)));
        }

        private string Scalar(DbExpression expression)
        {
            switch (expression.ExpressionKind)
            {
                case DbExpressionKind.Property:
                    var property = (DbPropertyExpression)expression;
                    return Scalar(property.Instance) + "." + Quote(property.Property.Name);
                case DbExpressionKind.VariableReference:
                    string name = ((DbVariableReferenceExpression)expression).VariableName;
                    string alias;
                    return Quote(aliases.TryGetValue(name, out alias) ? alias : name);
                case DbExpressionKind.ParameterReference:
                    return "@" + ((DbParameterReferenceExpression)expression).ParameterName;
                // Each constant becomes a parameter named c plus the current parameter count, so
                // with two tree parameters the first constant is c2. SQL Server's generator writes
                // most constants into the T-SQL as literals instead.
                case DbExpressionKind.Constant:
                    var constant = new SqliteParameter("c" + command.Parameters.Count, ((DbConstantExpression)expression).Value);
                    command.Parameters.Add(constant);
                    return "@" + constant.ParameterName;
                case DbExpressionKind.Equals:
                    return Binary((DbBinaryExpression)expression, " = ");
                case DbExpressionKind.GreaterThan:
                    return Binary((DbBinaryExpression)expression, " > ");
                case DbExpressionKind.Or:
                    return Binary((DbBinaryExpression)expression, " OR ");
                case DbExpressionKind.Function:
                    var function = (DbFunctionExpression)expression;
                    // SQL Server's generator maps Edm.IndexOf to CHARINDEX(target, text); SQLite's
                    // instr takes the text first, so the arguments are swapped.
                    if (function.Function.NamespaceName == "Edm" && function.Function.Name == "IndexOf")
                    {
                        // Edm.IndexOf(target, text) is the 1-based place of target in text.
                        return "instr(" + Scalar(function.Arguments[1]) + ", " + Scalar(function.Arguments[0]) + ")";
                    }
                    throw new NotSupportedException(function.Function.FullName);
                default:
                    throw new NotSupportedException(expression.ExpressionKind.ToString());
            }
        }

        private string Binary(DbBinaryExpression expression, string op)
        {
            return "(" + Scalar(expression.Left) + op + Scalar(expression.Right) + ")";
        }

        /// <summary>
        /// Uses double quotes for SQLite identifiers, with embedded quotes doubled; SQL Server's
        /// generator wraps names in square brackets instead.
        /// </summary>
        private static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }
    }
}
