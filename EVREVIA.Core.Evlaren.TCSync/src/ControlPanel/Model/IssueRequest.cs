/*
 * The body that IssueService.PostNewIssue posts to create an issue. The ids and both visibility
 * flags travel as strings, while blDocumentModify and blCrearContacto are bools.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace EVREVIA.Core.Evlaren.TCSync.ControlPanel.Model
{
    public class IssueRequest
    {
        #region Originales        
        public string idProveedor { get; set; }

        public string idPropiedad { get; set; }

        public string idComunidad { get; set; }

        public string idTipoIncidencia { get; set; }

        public string txTelefonoComunicante { get; set; }

        public string txDescripcionCorta { get; set; }

        public string txDescripcionLarga { get; set; }

        public string idPrioridad { get; set; }

        public bool blDocumentModify { get; set; }

        public bool blCrearContacto { get; set; }

        public string blVisibleProveedor { get; set; }

        public string blVisibleVecino { get; set; }

        public string idTipoVisibilidadIncidencia { get; set; }

        /// <summary>
        /// Integer ids, the same type that IssueService.PostFile returns for an upload.
        /// </summary>
        public List<int> docsTemporal { get; set; }

        public string messageId { get; set; }

        public string IdTipoOrigen { get; set; }

        #endregion Originales
    }
}
