// Stand-in for SQL Server's Entity Framework provider: runs the SQL Server store model on
// PostgreSQL through Npgsql, with the manifest and the T-SQL of EF6's own SQL Server provider.
namespace Hierarchy_WCFService.Web
{
    using System.Data;
    using System.Data.Common;
    using System.Data.Entity.Core.Common;
    using System.Data.Entity.Core.Common.CommandTrees;
    using System.Data.Entity.Infrastructure.Interception;
    using System.Data.Entity.SqlServer;
    using System.Text.RegularExpressions;
    using Npgsql;

    public class NpgsqlProviderServices : DbProviderServices
    {
        public static readonly NpgsqlProviderServices Instance = new NpgsqlProviderServices();

        // T-SQL quotes a name as [name], PostgreSQL as "name"; string literals are kept as they are.
        private static readonly Regex QuotedName = new Regex(@"('[^']*')|\[([^\]]*)\]");

        private NpgsqlProviderServices()
        {
            DbInterception.Add(new BufferingInterceptor());
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return "2008";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return SqlProviderServices.Instance.GetProviderManifest(manifestToken);
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            var sql = SqlProviderServices.Instance.CreateCommandDefinition(providerManifest, commandTree).CreateCommand();
            var text = Regex.Replace(Regex.Replace(sql.CommandText, @"^INSERT \[", "INSERT INTO ["), @"^DELETE \[", "DELETE FROM [");
            var command = new NpgsqlCommand(QuotedName.Replace(text, m => m.Groups[1].Success ? m.Value : "\"" + m.Groups[2].Value + "\""));
            foreach (DbParameter parameter in sql.Parameters)
            {
                command.Parameters.Add(new NpgsqlParameter(parameter.ParameterName, parameter.Value) { Direction = parameter.Direction });
            }
            return this.CreateCommandDefinition(command);
        }

        // PostgreSQL runs one command at a time on a connection: each result is read fully before
        // EF gets it, so lazy loading may query while EF still reads, as SQL Server's MARS allows.
        private class BufferingInterceptor : DbCommandInterceptor
        {
            public override void ReaderExecuting(DbCommand command, DbCommandInterceptionContext<DbDataReader> interceptionContext)
            {
                var table = new DataTable();
                using (var reader = command.ExecuteReader(interceptionContext.CommandBehavior))
                {
                    table.Load(reader);
                }
                interceptionContext.Result = table.CreateDataReader();
            }
        }
    }
}
