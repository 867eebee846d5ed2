/*
 * The reply to UserService.GetTypeUserByEmailList. Its data is a single object, not an array,
 * holding the matched contacts, the search text echoed back and the blRegistrado flag.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace EVREVIA.Core.Evlaren.TCSync.ControlPanel.Model
{
    public class GetTypeUserByListResponse
    {
        [JsonProperty("data")]
        public GetTypeUserByUserList Data { get; set; }

        public static GetTypeUserByListResponse FromJson(string json)
        {
            return JsonConvert.DeserializeObject<GetTypeUserByListResponse>(json);
        }
    }

    public class GetTypeUserByUserList
    {
        public List<GetTypeUserStructure> lstContacto { get; set; }
        public string txDatoBusqueda { get; set; }
        public bool blRegistrado { get; set; }
    }

}
