/*
 * Deserializes one page of a community list reply into its pagination block and a list of entries.
 * The entry properties carry no JsonProperty attributes, so Newtonsoft binds them to JSON keys by
 * property name.
 */
using EVREVIA.Core.Evlaren.TCSync.Common.Model;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace EVREVIA.Core.Evlaren.TCSync.ControlPanel.Model
{
    public class GetCommunityListResponse
    {
        [JsonProperty("pagination")]
        public DTPagination Pagination { get; set; }

        [JsonProperty("data")]
        public List<GetCommunityListStructure> Data { get; set; }

        public static GetCommunityListResponse FromJson(string json)
        {
            return JsonConvert.DeserializeObject<GetCommunityListResponse>(json);
        }
    }

    /// <summary>
    /// Every field in an entry, including the idTipoEntidad type id, is kept as a string.
    /// </summary>
    public class GetCommunityListStructure
    {        
        public string txNombreEntidad { get; set; }
        
        public string idEntidad { get; set; }
        
        public string uidentidad { get; set; }      
        
        public string codEntidadExterno { get; set; }
        
        public string idTipoEntidad { get; set; }
    }
}
