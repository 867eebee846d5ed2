/*
 * Models a user-type lookup. GetTypeUserRequest carries one search value or a list of them, and
 * FromJson parses the reply's "data" array into GetTypeUserStructure items. FromJson uses plain
 * Newtonsoft defaults, not ClJson's es-ES culture.
 */
using System;
using System.Collections.Generic;

namespace EVREVIA.Core.Evlaren.TCSync.ControlPanel.Model
{
    public class GetTypeUserResponse
    {
        [Newtonsoft.Json.JsonProperty("data")]
        public List<GetTypeUserStructure> Data { get; set; }

        public static GetTypeUserResponse FromJson(string json) { return Newtonsoft.Json.JsonConvert.DeserializeObject<GetTypeUserResponse>(json); }
    }
    public class GetTypeUserStructure
    {
        /// <summary>
        /// idPropiedad is nullable, so entries without a property still parse. The other numeric
        /// ids are plain int and read as 0 when absent.
        /// </summary>
        public int? idPropiedad { get; set; }
        public int idEntidad { get; set; }
        public int tipoContacto { get; set; }
        public string txNombreTipoContacto { get; set; }
        public string txNombreContacto { get; set; }
        public string txNombreEntidad { get; set; }
        public string txNombreGestor { get; set; }
        public int idGestor { get; set; }
        public int codEntidad { get; set; }
        public int idPropietario { get; set; }
        public string txNombrePropiedad { get; set; }
        public string idProveedor { get; set; }
    }
    internal class GetTypeUserRequest
    {
        public string txDatoBusqueda { get; set; }
        public List<String> lstDatoBusqueda { get; set; }
    }
}
