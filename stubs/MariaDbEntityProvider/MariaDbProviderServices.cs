// Stand-in: DbProviderServices of the MariaDB stand-in provider. Writes SQL for the command trees
// of the service's two queries (a whole entity set, and Single by key), constants as parameters.
using System;
using System.Data.Common;
using System.Data.Common.CommandTrees;
using System.Data.Metadata.Edm;
using System.Linq;
using MySqlConnector;

namespace MariaDbEntityProvider
{
    public sealed class MariaDbProviderServices : DbProviderServices
    {
        public static readonly MariaDbProviderServices Instance = new MariaDbProviderServices();

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            var command = new MySqlCommand();
            // Only query trees are handled. Any other tree fails this cast, whereas a full EF
            // provider generates SQL for those too.
            command.CommandText = new SqlWriter(command).Select(((DbQueryCommandTree)commandTree).Query);
            return CreateCommandDefinition(command);
        }

        protected override string GetDbProviderManifestToken(DbConnection connection) => "MariaDB";

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken) => new MariaDbProviderManifest();

        private sealed class SqlWriter
        {
            private readonly MySqlCommand command;

            public SqlWriter(MySqlCommand command)
            {
                this.command = command;
            }

            public string Select(DbExpression expression)
            {
                switch (expression)
                {
                    case DbFilterExpression filter:
                        return "SELECT * FROM " + From(filter.Input) + " WHERE " + Value(filter.Predicate);
                    case DbLimitExpression limit:
                        return Select(limit.Argument) + " LIMIT " + Value(limit.Limit);
                    case DbProjectExpression project:
                        var row = (DbNewInstanceExpression)project.Projection;
                        var names = ((RowType)row.ResultType.EdmType).Properties;
                        var columns = row.Arguments.Select((argument, i) => Value(argument) + " AS " + Name(names[i].Name));
                        return "SELECT " + string.Join(", ", columns) + " FROM " + From(project.Input);
                    default:
                        // Any other root expression throws, so queries using sorting, joins or
                        // other operators cannot run.
                        throw new NotSupportedException(expression.ExpressionKind.ToString());
                }
            }

            private string From(DbExpressionBinding input) =>
                (input.Expression is DbScanExpression scan ? Name(scan.Target.Name) : "(" + Select(input.Expression) + ")") + " AS " + Name(input.VariableName);

            private string Value(DbExpression expression)
            {
                switch (expression)
                {
                    case DbPropertyExpression property when property.Instance is DbVariableReferenceExpression variable:
                        return Name(variable.VariableName) + "." + Name(property.Property.Name);
                    case DbComparisonExpression equals when equals.ExpressionKind == DbExpressionKind.Equals:
                        return "(" + Value(equals.Left) + " = " + Value(equals.Right) + ")";
                    case DbConstantExpression constant:
                        var parameter = command.Parameters.AddWithValue("@p" + command.Parameters.Count, constant.Value);
                        return parameter.ParameterName;
                    default:
                        throw new NotSupportedException(expression.ExpressionKind.ToString());
                }
            }

            private static string Name(string name) => "`" + name + "`";
        }
    }
}
