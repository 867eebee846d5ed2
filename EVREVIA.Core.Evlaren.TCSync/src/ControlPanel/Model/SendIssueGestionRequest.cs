using Newtonsoft.Json;

namespace EVREVIA.Core.Evlaren.TCSync.ControlPanel.Model
{
    /// <summary>
    /// Body used to forward an incident to management; the visibility flags are sent as integers
    /// here.
    /// </summary>
    public class SendIssueGestionRequest
    {
        public string txDescripcion { get; set; }
        // Id incidencia
        public int idIncidencia { get; set; }
        // Fecha de la incidencia
        public string dtFecha { get; set; }
        // Visible vecino
        public int blVisibleVecino { get; set; }
        // Visible proveedor
        public int blVisibleProveedor { get; set; }
        // Tipo de visibilidad de incidencia
        public int idTipoVisibilidadIncidencia { get; set; }
        /// <summary>
        /// Sent as a string, unlike the integer flags above.
        /// </summary>
        public string blActivo { get; set; }
        // Control sav
        public string blSav { get; set; }
        // Id del email
        public string messageId { get; set; }
        // TIPO ORIGEN INCIDENCIA 
        public string idOrigenGestion { get; set; }
    }
}
