/*
 * Answers friendship queries over the Friend table, which links a UserId to a FriendId.
 */
using System.Collections.Generic;
using System.Data;
using RenneDor.Ezsocio.BusinessObjects;
using Dapper;

namespace RenneDor.Ezsocio.BusinessServices
{
    public class FriendService
    {
        private readonly IDbConnection connection;

        public FriendService(IDbConnection connection)
        {
            this.connection = connection;
        }

        public bool Exist(int userId, int otherUserId)
        {
            // Checks only the UserId-to-FriendId direction, so a row stored the other way round
            // reports false.
            return connection.ExecuteScalar<long>("SELECT COUNT(*) FROM Friend WHERE UserId = @userId AND FriendId = @otherUserId", new { userId, otherUserId }) > 0;
        }

        public List<AccountContract> GetFriendsByUserID(int userId)
        {
            // Password is not selected, so it stays null on each returned account.
            return connection.Query<AccountContract>("SELECT Id, Email, TrueName FROM Account JOIN Friend ON FriendId = Id WHERE UserId = @userId", new { userId }).AsList();
        }
    }
}
