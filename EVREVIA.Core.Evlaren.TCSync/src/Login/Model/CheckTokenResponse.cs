/*
 * Reply to the token check; LoginService treats any non-zero code as a token to replace.
 */
using Newtonsoft.Json;

namespace EVREVIA.Core.Evlaren.TCSync.Login.Model
{
    public class CheckTokenResponse
    {
        [JsonProperty("code")]
        public long Code { get; set; }

        [JsonProperty("message")]
        public string Message { get; set; }

        [JsonProperty("exMessage")]
        public object ExMessage { get; set; }
    }
}
