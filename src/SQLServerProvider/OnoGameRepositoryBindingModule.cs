/*
 * Binds IDbConnection to a method that builds a provider-specific connection from the "Ezsocio"
 * configuration entry.
 */
using System.Configuration;
using System.Data;
using System.Data.Common;
using Ninject.Modules;

namespace RenneDor.Ezsocio.SQLServerProvider
{
    public class OnoGameRepositoryBindingModule : NinjectModule
    {
        public override void Load()
        {
            // The method runs on each resolution, so every service gets its own unopened
            // connection, which Dapper opens and closes around each command.
            Bind<IDbConnection>().ToMethod(context =>
            {
                ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings["Ezsocio"];
                IDbConnection connection = DbProviderFactories.GetFactory(settings.ProviderName).CreateConnection();
                connection.ConnectionString = settings.ConnectionString;
                return connection;
            });
        }
    }
}
