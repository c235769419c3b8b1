/*
 * Maps the userinfo response's "sub" field onto Email, which becomes the saved username.
 */
using Newtonsoft.Json;

namespace TorroVik.IAM
{
    [JsonObject]
    public class User
    {

        [JsonProperty("sub")]
        public string Email { get; set; }
    }
}
