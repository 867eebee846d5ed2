/*
 * Deserializes a page of flat issue rows. IssueService returns this type from
 * GetIssueListByCommunity, GetIssueByMessageId and GetIssueByMessageIdList. Row ids are strings
 * except the integer idIncidencia. The visibility flags are bools here, while IssueRequest sends
 * them as strings. The rows carry both entity and property names and external codes, so a list can
 * be shown without a detail call per issue.
 */
using EVREVIA.Core.Evlaren.TCSync.Common.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace EVREVIA.Core.Evlaren.TCSync.ControlPanel.Model
{
    public class GetIssueListResponse
    {
        [JsonProperty("pagination")]
        public DTPagination Pagination { get; set; }

        [JsonProperty("data")]
        public List<GetIssueListStructure> Data { get; set; }

        public static GetIssueListResponse FromJson(string json)
        {
            return JsonConvert.DeserializeObject<GetIssueListResponse>(json);
        }
    }

    public class GetIssueListStructure
    {
        public string idPropiedad { get; set; }

        public string messageId { get; set; }

        public string idEntidad { get; set; }

        public int idIncidencia { get; set; }

        public string dtFechaApertura { get; set; }

        public string txDescripcionCorta { get; set; }

        public string txDescripcionLarga { get; set; }

        public string txEstadoIncidencia { get; set; }

        public string txNombreEntidad { get; set; }

        public string txNombrePropiedad { get; set; }

        public string idEstadoIncidencia { get; set; }

        public string idTipoIncidencia { get; set; }

        public string txTipoIncidencia { get; set; }

        public string codEntidadExterno { get; set; }

        public string codPropiedadExterno { get; set; }

        public bool blVisibleProveedor { get; set; }

        public bool blVisibleVecino { get; set; }

        public string dtFecha
        {
            // Parses dtFechaApertura with the current culture each time the property is read. It
            // throws on null or unparseable text, then prints day and month as two digits and the
            // year as four. The slash is the culture's date separator, not a literal.
            get { return DateTime.Parse(dtFechaApertura).ToString("dd/MM/yyyy"); }
            
        }
    }
}
