/*
 * Holds two reply shapes. The count reply is read by IssueService.GetIssueCountByMessageId, and
 * its data is a single int rather than a list. The paged property list carries, per entry, the
 * name, the idPropiedad and uidPropiedad ids, the external code and txBloqueOdireccion, all as
 * strings.
 */
using EVREVIA.Core.Evlaren.TCSync.Common.Model;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace EVREVIA.Core.Evlaren.TCSync.ControlPanel.Model
{
    public class GetIssueByMessageCountResponse
    {
        [JsonProperty("pagination")]
        public DTPagination Pagination { get; set; }

        /// <summary>
        /// Because this is an int, a non-numeric data value fails deserialization, and
        /// GetIssueCountByMessageId turns that failure into 0.
        /// </summary>
        [JsonProperty("data")]
        public int Data { get; set; }

        public static GetIssueByMessageCountResponse FromJson(string json)
        {
            return JsonConvert.DeserializeObject<GetIssueByMessageCountResponse>(json);
        }
    }

    public class GetPropertyListResponse
    {
        [JsonProperty("pagination")]
        public DTPagination Pagination { get; set; }

        [JsonProperty("data")]
        public List<GetPropertyListStructure> Data { get; set; }

        public static GetPropertyListResponse FromJson(string json)
        {
            return JsonConvert.DeserializeObject<GetPropertyListResponse>(json);
        }
    }

    public class GetPropertyListStructure
    {
        public string txNombre { get; set; }
        public string idPropiedad { get; set; }
        public string uidPropiedad { get; set; }
        public string codPropiedadExterno { get; set; }
        public string txBloqueOdireccion { get; set; }
    }
}
