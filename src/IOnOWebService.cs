/*
 * Declares a WCF contract for four REST-style GET operations, each returning XML, covering account
 * registration, login and friendship queries. Every argument, including credentials and numeric
 * ids, arrives as a path segment of the URI template.
 */
using System.Collections.Generic;
using System.ServiceModel;
using RenneDor.Ezsocio.BusinessObjects;
using System.ServiceModel.Web;


namespace RenneDor.Ezsocio.WebServices
{
    [ServiceContract]
    public interface IOnOWebService
    {
        [WebGet(UriTemplate = "user/register/{username}/{password}", ResponseFormat = WebMessageFormat.Xml)]
        [OperationContract]
        AccountContract Register(string username, string password);

        /// <summary>
        /// Login returns an int rather than an account, so callers must read the outcome code the
        /// implementation converts.
        /// </summary>
        [WebGet(UriTemplate = "user/login/{username}/{password}", ResponseFormat = WebMessageFormat.Xml)]
        [OperationContract]
        int Login(string username, string password);

        [OperationContract]
        [WebGet(UriTemplate = "friends/arefriend/{userId}/{otherUserId}", ResponseFormat = WebMessageFormat.Xml)]
        bool AreFriends(string userId, string otherUserId);

        [OperationContract]
        [WebGet(UriTemplate = "friends/getfriends/{userId}", ResponseFormat = WebMessageFormat.Xml)]
        List<AccountContract> GetFriends(string userId);
    }
}
