/*
 * A generic reply envelope. It holds a numeric code and a message, and keeps the exception detail
 * and data untyped because callers here read only the code.
 */
using Newtonsoft.Json;
using System;

namespace EVREVIA.Core.Evlaren.TCSync.ControlPanel.Model
{
    public class BaseResponse
    {

        [JsonProperty("code")]
        public int code { get; set; }

        [JsonProperty("message")]
        public string message { get; set; }

        [JsonProperty("exMessage")]
        public Object ExMessage { get; set; }

        /// <summary>
        /// Typed as object, so a JSON object or array here arrives as a Newtonsoft token value.
        /// </summary>
        [JsonProperty("data")]
        public Object Data { get; set; }

        public static BaseResponse FromJson(string json)
        {
            return JsonConvert.DeserializeObject<BaseResponse>(json);
        }
    }
}
