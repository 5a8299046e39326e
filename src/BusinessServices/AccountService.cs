/*
 * Registers accounts and checks credentials against the Account table through one injected
 * connection, with Dapper binding parameters from object properties.
 */
using System.Data;
using RenneDor.Ezsocio.BusinessObjects;
using Dapper;

namespace RenneDor.Ezsocio.BusinessServices
{
    public class AccountService
    {
        private readonly IDbConnection connection;

        public AccountService(IDbConnection connection)
        {
            this.connection = connection;
        }

        public AccountContract Register(AccountContract account)
        {
            connection.Execute("INSERT INTO Account (Email, Password, TrueName) VALUES (@Email, @Password, @TrueName)", account);
            // Reads the row back by email to return it with its stored Id; QuerySingle throws if
            // the email matches several rows.
            return connection.QuerySingle<AccountContract>("SELECT * FROM Account WHERE Email = @Email", account);
        }

        public long ValidateUser(string email, string password)
        {
            // A failed match returns no row, so ExecuteScalar yields the default 0.
            return connection.ExecuteScalar<long>("SELECT Id FROM Account WHERE Email = @email AND Password = @password", new { email, password });
        }
    }
}
