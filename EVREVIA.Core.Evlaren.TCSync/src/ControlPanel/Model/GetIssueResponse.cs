/*
 * Deserializes the single-issue detail reply that IssueService.GetIssueByIdIssue returns. The JSON
 * data object maps to Issue, which nests four separate objects: the issue itself, its state, its
 * property and its entity. The nested classes bind by property name without JsonProperty
 * attributes, and all their ids are strings except idIncidencia. Unlike the flat list row, this
 * shape has no visibility flags or external codes.
 */
using EVREVIA.Core.Evlaren.TCSync.Common.Model;
using Newtonsoft.Json;

namespace EVREVIA.Core.Evlaren.TCSync.ControlPanel.Model
{
    public class GetIssueResponse
    {
        [JsonProperty("data")]
        public GetIssueStructure Issue { get; set; }

        public static GetIssueResponse FromJson(string json)
        {
            return JsonConvert.DeserializeObject<GetIssueResponse>(json);
        }

    }

    public class GetIssueStructure
    {
        public IssueStructure incidencia { get; set; }

        public StateStructure estado { get; set; }

        public PropertyStructure propiedad { get; set; }

        /// <summary>
        /// The JSON key is entidad, and its object carries only the entity id and name.
        /// </summary>
        public CommunityStructure entidad { get; set; }
    }

    public class PropertyStructure
    {
        public string idPropiedad { get; set; }
        
        public string txNombre { get; set; }
    }

    public class CommunityStructure
    {
        public string idEntidad { get; set; }

        public string txNombreEntidad { get; set; }
    }

    /// <summary>
    /// Here the entity id field is idComunidad, whereas the flat list row uses idEntidad.
    /// </summary>
    public class IssueStructure
    {
        public string idPropiedad { get; set; }

        public string messageId { get; set; }

        public string idComunidad { get; set; }

        public int idIncidencia { get; set; }

        public string dtFechaApertura { get; set; }

        public string txDescripcionCorta { get; set; }

        public string txDescripcionLarga { get; set; }

        public string txEstadoIncidencia { get; set; }

        public string txNombrePropiedad { get; set; }

        public string idEstadoIncidencia { get; set; }

        public string idTipoIncidencia { get; set; }

        public string txTipoIncidencia { get; set; }

    }

    /// <summary>
    /// The state arrives as its own object, with a string id and a description.
    /// </summary>
    public class StateStructure
    {
        public string idEstadoIncidencia { get; set; }

        public string txDescripcion { get; set; }

    }
}
