/*
 * Implements the web contract by delegating each call to business services resolved once from a
 * Ninject kernel in the constructor. Arguments from URI path segments are converted to request
 * objects or ints before being handed to those services.
 */
using System.Collections.Generic;
using RenneDor.Ezsocio.BusinessObjects;
using RenneDor.Ezsocio.BusinessServices;
using RenneDor.Ezsocio.BusinessServices.feed;
using System.ServiceModel;
using Ninject;


namespace RenneDor.Ezsocio.WebServices
{
    /// <summary>
    /// Single instance mode means one object, and so one set of resolved services, serves every
    /// request.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class OnOWebService : IOnOWebService
    {
        private WebServiceInject inject = new WebServiceInject();
        private AccountService accountService = null;
        private FriendService friendService = null;
        private FeedService feedService = null;
        private FeedStrategyFactory factory = null;

        public OnOWebService()
        {
            accountService = inject.Kernel.Get<AccountService>();
            friendService = inject.Kernel.Get<FriendService>();
            feedService = inject.Kernel.Get<FeedService>();
            factory = inject.Kernel.Get<FeedStrategyFactory>();
        }

        public AccountContract Register(string username, string password)
        {
            // The username fills both Email and TrueName, so a registration made through this
            // endpoint has no separate display name.
            AccountContract request = new AccountContract();
            request.Email = username;
            request.Password = password;
            request.TrueName = username;
            return accountService.Register(request);
        }


        public int Login(string username, string password)
        {
            // Whatever ValidateUser returns is cast straight to int for the response.
            return (int)accountService.ValidateUser(username, password);
        }

        public bool AreFriends(string userId, string otherUserId)
        {
            // int.Parse throws FormatException for a segment such as "abc", so non-numeric ids
            // never reach the friend service.
            return friendService.Exist(int.Parse(userId), int.Parse(otherUserId));
        }

        public List<AccountContract> GetFriends(string userId)
        {
            return friendService.GetFriendsByUserID(int.Parse(userId));
        }
    }
}
