/*
 * The upload body for IssueService.PostFile: the file content as Base64, with name, content type
 * and document type id.
 */
namespace EVREVIA.Core.Evlaren.TCSync.ControlPanel.Model
{
    public class DocFileRequest
    {
        public int idTipoDocumento { get; set; }

        public string txContenidoBase64 { get; set; }

        public string txNombre { get; set; }

        public string txTipoContenido { get; set; }
    }
}
