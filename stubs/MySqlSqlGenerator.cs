// Stand-in: writes MySQL for the Entity Framework 6 command trees of the small provider in
// MySqlProviderServices.cs. Every relational node becomes a SELECT, nested as a derived table;
// constants go to the command as parameters.
using System;
using System.Data.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Linq;

namespace Almuhasba.Stubs
{
    class MySqlSqlGenerator
    {
        readonly DbCommand command;
        // The variable of a modification tree's target, whose columns are written without it.
        string target;

        public MySqlSqlGenerator(DbCommand command)
        {
            this.command = command;
        }

        public string Generate(DbCommandTree tree)
        {
            foreach (var parameter in tree.Parameters)
                Parameter(parameter.Key, null);
            switch (tree)
            {
                case DbQueryCommandTree query:
                    return Select(query.Query);
                case DbInsertCommandTree insert:
                    target = insert.Target.VariableName;
                    var scan = (DbScanExpression)insert.Target.Expression;
                    var clauses = insert.SetClauses.Cast<DbSetClause>();
                    var sql = "INSERT INTO " + Table(scan) + " (" + string.Join(", ", clauses.Select(c => Expression(c.Property))) +
                        ") VALUES (" + string.Join(", ", clauses.Select(c => Expression(c.Value))) + ")";
                    if (insert.Returning == null)
                        return sql;
                    var identity = scan.Target.ElementType.KeyProperties.Single(p => p.IsStoreGeneratedIdentity);
                    return sql + ";\nSELECT " + Columns((DbNewInstanceExpression)insert.Returning) + " FROM " + Table(scan) +
                        " WHERE " + Quote(identity.Name) + " = LAST_INSERT_ID()";
                case DbUpdateCommandTree update:
                    target = update.Target.VariableName;
                    return "UPDATE " + Table((DbScanExpression)update.Target.Expression) + " SET " +
                        string.Join(", ", update.SetClauses.Cast<DbSetClause>().Select(c => Expression(c.Property) + " = " + Expression(c.Value))) +
                        " WHERE " + Expression(update.Predicate);
                case DbDeleteCommandTree delete:
                    target = delete.Target.VariableName;
                    return "DELETE FROM " + Table((DbScanExpression)delete.Target.Expression) + " WHERE " + Expression(delete.Predicate);
            }
            throw new NotSupportedException(tree.GetType().Name);
        }

        string Select(DbExpression e)
        {
            switch (e)
            {
                case DbScanExpression scan:
                    return "SELECT * FROM " + Table(scan);
                case DbFilterExpression filter:
                    return "SELECT * FROM " + From(filter.Input) + " WHERE " + Expression(filter.Predicate);
                case DbProjectExpression project:
                    return "SELECT " + Columns((DbNewInstanceExpression)project.Projection) + " FROM " + From(project.Input);
                case DbLimitExpression limit:
                    return Select(limit.Argument) + " LIMIT " + Expression(limit.Limit);
            }
            // Any node other than scan, filter, project or limit throws here, whereas a full MySQL
            // generator also writes joins, sorts, grouping and the like.
            throw new NotSupportedException(e.GetType().Name);
        }

        string From(DbExpressionBinding input)
        {
            var scan = input.Expression as DbScanExpression;
            return (scan != null ? Table(scan) : "(" + Select(input.Expression) + ")") + " AS " + Quote(input.VariableName);
        }

        string Columns(DbNewInstanceExpression row)
        {
            var names = ((RowType)row.ResultType.EdmType).Properties.Select(p => p.Name);
            return string.Join(", ", row.Arguments.Zip(names, (value, name) => Expression(value) + " AS " + Quote(name)));
        }

        string Expression(DbExpression e)
        {
            switch (e)
            {
                case DbPropertyExpression property:
                    var variable = property.Instance as DbVariableReferenceExpression;
                    return (variable != null && variable.VariableName == target ? "" : Expression(property.Instance) + ".") + Quote(property.Property.Name);
                case DbVariableReferenceExpression variableReference:
                    return Quote(variableReference.VariableName);
                case DbParameterReferenceExpression parameter:
                    return "@" + parameter.ParameterName;
                case DbConstantExpression constant:
                    return Parameter("c" + command.Parameters.Count, constant.Value);
                case DbNullExpression _:
                    return "NULL";
                // Only equality comparisons are written; other comparisons and logical operators
                // fall through to NotSupportedException, where a full generator writes them.
                case DbComparisonExpression comparison when comparison.ExpressionKind == DbExpressionKind.Equals:
                    return "(" + Expression(comparison.Left) + " = " + Expression(comparison.Right) + ")";
            }
            throw new NotSupportedException(e.GetType().Name);
        }

        string Parameter(string name, object value)
        {
            var parameter = command.CreateParameter();
            parameter.ParameterName = name;
            parameter.Value = value;
            command.Parameters.Add(parameter);
            return "@" + name;
        }

        static string Table(DbScanExpression scan)
        {
            return Quote(scan.Target.Table ?? scan.Target.Name);
        }

        static string Quote(string name)
        {
            return "`" + name.Replace("`", "``") + "`";
        }
    }
}
