/*
 * Request body that Interface.Login fills and posts to the token endpoint.
 */
namespace EvmeTor.Docking
{
    public class LoginModel
    {
       public string username { get; set; }

        public string password { get; set; }

        public long custID { get; set; }
    }
}
