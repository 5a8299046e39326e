/*
 * Ninject module that binds the business services and the feed strategy factory to themselves, so
 * the kernel builds each one and injects its constructor dependencies.
 */
using RenneDor.Ezsocio.BusinessServices.feed;
using Ninject.Modules;

namespace RenneDor.Ezsocio.BusinessServices
{
    public class OnoGameServiceBindingModule : NinjectModule
    {
        public override void Load()
        {
            Bind<AccountService>().ToSelf();
            Bind<FriendService>().ToSelf();
            Bind<FeedService>().ToSelf();
            Bind<FeedStrategyFactory>().ToSelf();
        }
    }
}
