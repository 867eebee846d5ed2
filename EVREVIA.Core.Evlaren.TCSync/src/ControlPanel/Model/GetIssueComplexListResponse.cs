/*
 * A paged issue list whose entries are the nested GetIssueStructure records used by the detail
 * reply. It uses those instead of the flat GetIssueListStructure rows.
 */
using EVREVIA.Core.Evlaren.TCSync.Common.Model;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace EVREVIA.Core.Evlaren.TCSync.ControlPanel.Model
{
    public class GetIssueComplexListResponse
    {
        [JsonProperty("pagination")]
        public DTPagination Pagination { get; set; }

        [JsonProperty("data")]
        public List<GetIssueStructure> Data { get; set; }

        public static GetIssueComplexListResponse FromJson(string json)
        {
            return JsonConvert.DeserializeObject<GetIssueComplexListResponse>(json);
        }
    }
}
