// Stand-in: an EF4 store provider for MariaDB, which no served package gives System.Data.Entity 4.0.
// Connections, commands and parameters are MySqlConnector's; GetService hands EF its DbProviderServices.
using System;
using System.Configuration;
using System.Data.Common;
using System.Reflection;
using System.Runtime.CompilerServices;
using MySqlConnector;

namespace MariaDbEntityProvider
{
    public sealed class MariaDbProviderFactory : DbProviderFactory, IServiceProvider
    {
        public static readonly MariaDbProviderFactory Instance = new MariaDbProviderFactory();

        static MariaDbProviderFactory()
        {
            // Mono's System.Data.Entity.dll holds none of the XSD resources that EF4 reads; this assembly answers them.
            AppDomain.CurrentDomain.ResourceResolve += (sender, args) =>
                args.Name.StartsWith("System.Data.Resources.") ? typeof(MariaDbProviderFactory).Assembly : null;

            // EF4 looks for ASP.NET through System.Web, whose start-up under Mono swaps in its web configuration
            // in any AppDomain but the first (mono-service's, a test's), and the program's .config is lost.
            var configSystem = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
            object programConfig = configSystem.GetValue(null);
            RuntimeHelpers.RunClassConstructor(typeof(System.Web.HttpRuntime).TypeHandle);
            configSystem.SetValue(null, programConfig);
        }

        public override DbConnection CreateConnection() => new MySqlConnection();

        public override DbCommand CreateCommand() => new MySqlCommand();

        public override DbParameter CreateParameter() => new MySqlParameter();

        public object GetService(Type serviceType) =>
            serviceType == typeof(DbProviderServices) ? MariaDbProviderServices.Instance : null;
    }
}
