// Part of the SQLite store provider stand-in (see SqliteProviderFactory.cs): turns the command
// trees Entity Framework builds for this program's model into SQLite SQL. Values in the trees
// become command parameters. Shapes the model never produces throw NotSupportedException.
using System;
using System.Collections.Generic;
using System.Data.Common.CommandTrees;
using System.Data.Metadata.Edm;
using System.Linq;
using Mono.Data.Sqlite;

namespace SqliteProviders
{
    internal sealed class SqlGenerator
    {
        private readonly SqliteCommand _command;

        // The variable naming a modification's target row; its columns are written unqualified.
        private string _target;

        public SqlGenerator(SqliteCommand command)
        {
            _command = command;
        }

        public string Generate(DbCommandTree tree)
        {
            var query = tree as DbQueryCommandTree;
            if (query != null)
            {
                return Sql(query.Query);
            }
            var modification = (DbModificationCommandTree)tree;
            _target = modification.Target.VariableName;
            string table = Quote(((DbScanExpression)modification.Target.Expression).Target.Name);
            // Insert and update trees are turned into the bare statement, and their Returning
            // projection is ignored. So no store-generated value comes back after SaveChanges,
            // whereas a full Entity Framework provider appends a query that reads those values.
            var insert = tree as DbInsertCommandTree;
            if (insert != null)
            {
                IEnumerable<DbSetClause> clauses = insert.SetClauses.Cast<DbSetClause>();
                return "INSERT INTO " + table + " (" + string.Join(", ", clauses.Select(clause => Sql(clause.Property))) +
                    ") VALUES (" + string.Join(", ", clauses.Select(clause => Sql(clause.Value))) + ")";
            }
            var update = tree as DbUpdateCommandTree;
            if (update != null)
            {
                return "UPDATE " + table + " SET " +
                    string.Join(", ", update.SetClauses.Cast<DbSetClause>().Select(clause => Sql(clause.Property) + " = " + Sql(clause.Value))) +
                    " WHERE " + Sql(update.Predicate);
            }
            return "DELETE FROM " + table + " WHERE " + Sql(((DbDeleteCommandTree)tree).Predicate);
        }

        private string Sql(DbExpression expression)
        {
            switch (expression.ExpressionKind)
            {
                case DbExpressionKind.Scan:
                    return Quote(((DbScanExpression)expression).Target.Name);
                case DbExpressionKind.Filter:
                    var filter = (DbFilterExpression)expression;
                    return "SELECT * FROM " + From(filter.Input) + " WHERE " + Sql(filter.Predicate);
                case DbExpressionKind.Project:
                    var project = (DbProjectExpression)expression;
                    var row = (DbNewInstanceExpression)project.Projection;
                    var columns = ((RowType)row.ResultType.EdmType).Properties;
                    return "SELECT " + string.Join(", ", row.Arguments.Select((argument, i) => Sql(argument) + " AS " + Quote(columns[i].Name))) +
                        " FROM " + From(project.Input);
                case DbExpressionKind.Property:
                    var property = (DbPropertyExpression)expression;
                    var variable = property.Instance as DbVariableReferenceExpression;
                    return (variable != null && variable.VariableName == _target ? string.Empty : Sql(property.Instance) + ".") +
                        Quote(property.Property.Name);
                case DbExpressionKind.VariableReference:
                    return Quote(((DbVariableReferenceExpression)expression).VariableName);
                case DbExpressionKind.ParameterReference:
                    return "@" + ((DbParameterReferenceExpression)expression).ParameterName;
                case DbExpressionKind.Constant:
                    var parameter = new SqliteParameter("@p" + _command.Parameters.Count, ((DbConstantExpression)expression).Value);
                    _command.Parameters.Add(parameter);
                    return parameter.ParameterName;
                case DbExpressionKind.Null:
                    return "NULL";
                case DbExpressionKind.Equals:
                    return Binary((DbBinaryExpression)expression, " = ");
                case DbExpressionKind.And:
                    return Binary((DbBinaryExpression)expression, " AND ");
                default:
                    throw new NotSupportedException("The SQLite provider does not translate " + expression.ExpressionKind + ".");
            }
        }

        private string From(DbExpressionBinding binding)
        {
            string input = Sql(binding.Expression);
            return (binding.Expression.ExpressionKind == DbExpressionKind.Scan ? input : "(" + input + ")") + " AS " + Quote(binding.VariableName);
        }

        private string Binary(DbBinaryExpression expression, string op)
        {
            return "(" + Sql(expression.Left) + op + Sql(expression.Right) + ")";
        }

        private static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }
    }
}
