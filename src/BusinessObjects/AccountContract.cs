/*
 * Plain data carrier for one account row; Dapper fills its properties from matching Account table
 * columns.
 */
namespace RenneDor.Ezsocio.BusinessObjects
{
    public class AccountContract
    {
        public int Id { get; set; }
        public string Email { get; set; }
        public string Password { get; set; }
        public string TrueName { get; set; }
    }
}
