/*
 * Collects the relative REST paths of the portal services, which callers append to ObtenerBaseUrl,
 * plus a few fixed ids. GeneralService uses two of these paths to list communities and their
 * properties through IntegracionTuComunidadHelper, using the session token from TCSession. It
 * parses each reply with the response type's FromJson. TuComunidadService itself holds no instance
 * state.
 */
using EVREVIA.Core.Evlaren.TCSync.ControlPanel.Model;
using System;
using System.Collections.Generic;


namespace EVREVIA.Core.Evlaren.TCSync.Common
{
    public class TuComunidadService : ITuComunidadService, IDisposable
    {

        #region Vars
        /// <summary>
        /// The paths are public static fields, not const, so they can be reassigned. Each one is
        /// joined to the base URL without any added separator.
        /// </summary>
        public static string ContratoTipoExtendido = "ws/IESACSRestServices.clRestADM.svc/contratotipoextendido/list";
        public static string ContratoTipoParametro = "ws/IESACSRestServices.clRestADM.svc/contratotipoparametro/list";
        public static string ContratoTipoParametroOpcion = "ws/IESACSRestServices.clRestADM.svc/ContratoTipoParametroOpcion/list";
        public static string Documento = "ws/IESACSRestServices.clRestADM.svc/contratotipo/documento";
        public static string ContratoImporte = "ws/IESACSRestServices.clRestADM.svc/contratoimporte";
        public static string Usuario = "ws/IESACSRestServices.CLRestGeneral.svc/usuario";
        public static string ContratoCompleto = "ws/IESACSRestServices.clRestADM.svc/contratocompleto";
        public static string CheckPagos = "ws/IESACSRestServices.clRestADM.svc/checkPagos";
        public static string LoginURL = "ws/IESACSRestServices.clRestSecurity.svc/login";
        public static string PerfilLoginURL = "ws/IESACSRestServices.CLRestGeneral.svc/perfilesloginfilter";
        public static string ClavePerfilURL = "ws/IESACSRestServices.CLRestGeneral.svc/claveperfil";
        public static string CheckTokenURL = "ws/IESACSRestServices.clRestSecurity.svc/checktoken";
        public static string Creditos = "ws/IESACSRestServices.clRestADM.svc/tipocreditos/list";
        /// <summary>
        /// Named placeholders such as {idDocumento} are not filled by string.Format, unlike the {0}
        /// paths used in GeneralService. They have to be replaced by name before the call.
        /// </summary>
        public static string DocumentosTC = "ws/IESACSRestServices.clRestGeneral.svc/documentobase64/{idDocumento}/{CodigoVerificacion}";
        public static string RestaCreditoTC = "/ws/IESACSRestServices.clRestADM.svc/restarcreditos";
        public static string Contratos = "ws/IESACSRestServices.clRestADM.svc/contratarcreditos";
        public static string CreditosDisponiblesTC = "ws/IESACSRestServices.clRestADM.svc/getCredito/{idTipoCredito}";
        public static string LoginNavegadorWeb = "/#/gesfincas/login/";
        public static string UsuariosTc = "ws/IESACSRestServices.clRestGeneral.svc/usuario/list";
        public static string GetUsuarioTC = "ws/IESACSRestServices.clRestGeneral.svc/usuario";

        public static string CreditosCCPPGlobal = "ws/IESACSRestServices.CLRestCreditosGlobal.svc/cretidosccpp";

        //servicios para la comprobacion de logueo doble
        public static string ShortLinkURL = "ws/IESACSRestServices.clRestSecurity.svc/shortlink";

        //servicios para chequear si esta firmado el contrato
        public static string getDatetimeTC = "ws/IESACSRestServices.clRestSecurity.svc/datetime";

        public static string securityService = "ws/IESACSRestServices.clRestSecurity.svc";

        //nuevo servicio de chequeo de sincronizacion
        //  GET /<nuevo rest name>/syncronization/{entidad}/{uid}
        //      {entidad} => "incidencias" | "sociedades" | "propiedades" | "comunidades"
        //      {uid}     => "UID" para "incidencias" y "CIF" para "sociedades" || "propiedades" || "comunidades"
        //  POST /<nuevo rest name>/syncronization/check
        //  PUT /<nuevo rest name>/syncronization
        public static string checkUidSync = "ws/IESACSRestServices.CLRestIntegration.svc/syncronization/check";
        public static string getSync = "ws/IESACSRestServices.CLRestIntegration.svc/syncronization/{entidad}/{uid}";
        public static string putSync = "ws/IESACSRestServices.CLRestIntegration.svc/syncronization";

        //whatsapp API
        public static string checkWhatsapp = "ws/IESACSRestServices.clRestSecurity.svc/whatsapp/state";
        public static string insertMesage = "ws/IESACSRestServices.clRestMessage.svc/mensajes/alta";

        //contrato stripe API
        public static string getContratoStripe = "ws/IESACSRestServices.CLRestADM.svc/stpuidentidadcontratada/{uidEntidad}";

        //url pago API
        public static string getUrllPago = "ws/IESACSRestServices.clRestADM.svc/urlPago";

        //tickerting API
        public static string AddTicket = "ws/IESACSRestServices.CLRestTicketing.svc/ticket";


        public static string InboxURL = "gtd/api/v1/inbox";//para consulta llamada
        public static string VersionURL = "gtd/api/v1/version";// para consulta version

        public static long IdContratoTipo = 10;
        public static long idDocumentType = 52;
        public static long IdContratoTipoParametro = 4;

        #endregion


        #region Integración Gestor de Incidencias

        public static string getCompleteSearchTC = "ws/IESACSRestServices.CLRestSav.svc/busquedacompleta/list";

        //Servicio que hacemos servir para obtener las incidencias
        public static string getCompleteSearchByListTC = "ws/IESACSRestServices.CLRestSav.svc/busquedacompleta/contactos/list";
        public static string getIssuesListTC = "ws/IESACSRestServices.clRestIncidencias.svc/incidencia/list";

        //Servicios de Incidencias    
        public static string getIssuesListByMessageIdTC = "ws/IESACSRestServices.clRestIncidencias.svc/incidencia/list/messageId";
        public static string getIssuesCountByMessageIdTC = "ws/IESACSRestServices.clRestIncidencias.svc/incidencia/count/messageId";
        /// <summary>
        /// {0} is filled with string.Format, so the id goes into the path as text.
        /// </summary>
        public static string getIssueDetailTC = "ws/IESACSRestServices.clRestIncidencias.svc/incidenciaextendida/{0}";
        public static string newIssueTC = "ws/IESACSRestServices.clRestIncidencias.svc/incidencia";
        public static string uploadFileTC = "ws/IESACSRestServices.CLRestGeneral.svc/uploadfile";
        public static string sendToGestionTC = "ws/IESACSRestServices.clRestIncidencias.svc/incidenciagestion";

        //Servicios General 

        public static string getCommunityList = "ws/IESACSRestServices.CLRestGeneral.svc/comunidadplugintuco/list";
        /// <summary>
        /// GetPropertiesByCommunity fills {0} with the community id.
        /// </summary>
        public static string getPropertyList = "ws/IESACSRestServices.CLRestGeneral.svc/propiedad/list/{0}";
        public static string getContractActive = "ws/IESACSRestServices.clRestADM.svc/contractListActive/{0}";

        //Registro de accesos
        public static string putRegisterAccess = "ws/IESACSWebServices.ServerWebServices.svc";

        #endregion

        /// <summary>
        /// Empty constructor; the class has no instance fields to set up.
        /// </summary>
        public TuComunidadService()
        {
        }


        #region Dispose
        /// <summary>
        /// Releases nothing and only suppresses finalization, so wrapping the service in a using
        /// block has no further effect.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
namespace EVREVIA.Core.Evlaren.TCSync.Common
{
    /// <summary>
    /// Fetches lookup lists from the portal using the session token and returns the parsed Data
    /// list of each reply.
    /// </summary>
    public class GeneralService
    {
        /// <summary>
        /// Requests only page 1, sorted ascending by codEntidadExterno. An empty nameComm sends no
        /// name filter. Any other value, null included, is assigned as the filter, and null leaves
        /// the field unset. The request goes out as a POST to getCommunityList.
        /// </summary>
        public static List<GetCommunityListStructure> GetCommunitiesByIdGestor(string nameComm)
        {
            GetCommunityListRequest request = new GetCommunityListRequest();
            request.intPagina = 1;
            request.sort = new SortRequest
            {
                sortBy = "codEntidadExterno",
                sortOrder = "ASC"
            };
            if (nameComm != "")
            {
                request.txNombreEntidad = nameComm;
            }

            // A failed call throws from the helper, including "gotoLogin" after a failed re-login,
            // so no partial list is returned.
            string respuesta = IntegracionTuComunidadHelper.EjecutarServicioJson(TCSession.tokenTC, TuComunidadService.getCommunityList, request, "POST");
            GetCommunityListResponse r = GetCommunityListResponse.FromJson(respuesta);
            return r.Data;
        }

        /// <summary>
        /// Inserts idCommunity into the {0} slot of getPropertyList and sends a GET with a null
        /// request, which the helper turns into an empty body. For id "25", the path ends in
        /// propiedad/list/25.
        /// </summary>
        public static List<GetPropertyListStructure> GetPropertiesByCommunity(string idCommunity)
        {
            string url = string.Format(TuComunidadService.getPropertyList, idCommunity);
            string respuesta = IntegracionTuComunidadHelper.EjecutarServicioJson(TCSession.tokenTC, url, null, "GET");
            GetPropertyListResponse r = GetPropertyListResponse.FromJson(respuesta);
            return r.Data;
        }
    }
}
