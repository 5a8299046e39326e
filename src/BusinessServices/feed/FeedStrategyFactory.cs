/*
 * Empty factory class with no members yet.
 */
namespace RenneDor.Ezsocio.BusinessServices.feed
{
    public class FeedStrategyFactory
    {
    }
}
