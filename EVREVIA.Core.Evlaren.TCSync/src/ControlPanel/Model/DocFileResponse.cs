/*
 * An upload reply. Unlike BaseResponse, its data field is typed int and PostFile returns it
 * directly, so a data value that cannot convert to int makes deserialization throw.
 */
using Newtonsoft.Json;

namespace EVREVIA.Core.Evlaren.TCSync.ControlPanel.Model
{
    public class DocFileResponse
    {

        [JsonProperty("code")]
        public int code { get; set; }

        [JsonProperty("message")]
        public string message { get; set; }

        [JsonProperty("exMessage")]
        public object ExMessage { get; set; }

        [JsonProperty("data")]
        public int Data { get; set; }

        public static DocFileResponse FromJson(string json)
        {
            return JsonConvert.DeserializeObject<DocFileResponse>(json);
        }
    }
}
