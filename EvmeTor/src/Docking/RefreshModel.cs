/*
 * Model holding a single refresh_access_token string value.
 */
namespace EvmeTor.Docking
{
    public class RefreshModel
    {
        public string refresh_access_token { get; set; }
    }
}
