/*
 * Empty service class with no members yet.
 */
namespace RenneDor.Ezsocio.BusinessServices
{
    public class FeedService
    {
    }
}
