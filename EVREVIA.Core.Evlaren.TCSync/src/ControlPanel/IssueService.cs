/*
 * Wraps the remote issue endpoints. Each method fills a request model, sends it as JSON through
 * IntegracionTuComunidadHelper with the static TCSession.tokenTC, and parses the reply with the
 * matching model's FromJson. List and count calls build the same pagination block with a fixed row
 * cap, while create, upload and send calls return a single integer. Error handling differs by
 * method: GetIssueCountByMessageId turns a parse failure into 0 and GetIssueByMessageIdList turns
 * one into null, while every other method lets exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using EVREVIA.Core.Evlaren.TCSync.Common.Model;
using EVREVIA.Core.Evlaren.TCSync.ControlPanel.Model;
using EVREVIA.Core.Evlaren.TCSync.Common;
using EVREVIA.Core.Evlaren.Outlook.utils;

namespace EVREVIA.Core.Evlaren.TCSync.ControlPanel
{
    public class IssueService
    {
        /// <summary>
        /// contactType 4 = PROVEEDOR
        /// contactType 19 = RESPONSABLE PISO
        /// </summary>
        public static GetIssueListResponse GetIssueListByCommunity(int contactType, string idEntity, int page, bool openStateOnly, bool searchByProperty = false)
        {
            try
            {
                GetIssueListRequest request = new GetIssueListRequest();
                

                // Only the first matching branch runs, so each request carries exactly one filter:
                // provider id, property list or community id. A provider or tenant contact type
                // therefore wins over searchByProperty.
                if (contactType == (int)Constantes.TIPO_DE_CONTACTO.TIPO_ENTIDAD_PROVEEDOR)
                {
                    request.idProveedor = idEntity;
                }
                else if (contactType == (int)Constantes.TIPO_DE_CONTACTO.TIPO_ENTIDAD_INQUILINO)
                {
                    request.lstPropiedades = new List<string>() { idEntity };
                }               
                else if (searchByProperty)
                {
                    // A null, empty or blank idEntity sends an empty property list rather than a
                    // list holding a blank id.
                    if (string.IsNullOrEmpty(idEntity) || string.IsNullOrWhiteSpace(idEntity))
                    {
                        request.lstPropiedades = new List<string>();
                    }
                    else
                    {
                        request.lstPropiedades = new List<string>() { idEntity };
                    }
                }
                else
                {
                    // This is the fallback when neither contact type matches and searchByProperty
                    // is false. In that case idEntity is read as a community id.
                    request.idComunidad = idEntity;
                }

                // When the flag is false, this method leaves the state list unset, so no state
                // filter is sent.
                if (openStateOnly)
                {
                    // State ids are sent as strings, matching the string idEstadoIncidencia in the
                    // reply rows.
                    request.lstEstadosIncidencia = new List<string>() { "1", "2", "3", "4", "5" };
                }

                // The page comes from the caller and count is the constant row cap. Size is always
                // sent as 0 by this method and the other paged calls here.
                request.pagination = new DTPagination();
                request.pagination.page = page;
                request.pagination.count = Constantes.NUM_MAX_ISSUE_ROWS;
                request.pagination.size = 0;

                // TCSession.tokenTC is read at call time, so every method in this class depends on
                // that shared static session state.
                string resp = IntegracionTuComunidadHelper.EjecutarServicioJson(TCSession.tokenTC, TuComunidadService.getIssuesListTC, request, Constantes.METHOD_POST,50000);
                return GetIssueListResponse.FromJson(resp);
            }
            catch (Exception ex)
            {
                // Failures from building the request, the call or parsing all reach the caller.
                throw ex;
            }

        }

        /// <summary>
        /// Asks for one page of issues linked to a single message id. Parse errors are not caught
        /// here.
        /// </summary>
        public static GetIssueListResponse GetIssueByMessageId(string messageId, int page)
        {
            GetIssueByMessageIdRequest request = new GetIssueByMessageIdRequest();
            request.messageId = messageId;
            request.pagination = new DTPagination();
            request.pagination.page = page;
            request.pagination.count = Constantes.NUM_MAX_ISSUE_ROWS;
            request.pagination.size = 0;

            string resp = IntegracionTuComunidadHelper.EjecutarServicioJson(TCSession.tokenTC, TuComunidadService.getIssuesListByMessageIdTC, request, Constantes.METHOD_POST,50000);
            return GetIssueListResponse.FromJson(resp);

        }

        /// <summary>
        /// Page is fixed at 1, so the endpoint answers with one total for all the message ids
        /// rather than a page of rows.
        /// </summary>
        public static int GetIssueCountByMessageId(List<string> messageIdList)
        {
            GetIssueByMessageIdRequest request = new GetIssueByMessageIdRequest();
            request.lstMessageId = messageIdList;
            request.pagination = new DTPagination();
            request.pagination.page = 1;
            request.pagination.count = Constantes.NUM_MAX_ISSUE_ROWS;
            request.pagination.size = 0;

            string resp = IntegracionTuComunidadHelper.EjecutarServicioJson(TCSession.tokenTC, TuComunidadService.getIssuesCountByMessageIdTC, request, Constantes.METHOD_POST,50000);

            // Only parsing is guarded. A failure in the service call above still throws, but a
            // reply that cannot be read is logged and counted as 0.
            try
            {
                // Data is typed int in the reply model, so a non-numeric data value fails here and
                // lands in the catch.
                return GetIssueByMessageCountResponse.FromJson(resp).Data;
            }
            catch (Exception ex)
            {
                Logger.WriteLog("IssueService", "**** EXCEPCION ******: " + ex.Message);
                return 0;
            }

        }

        /// <summary>
        /// Uses the same endpoint as GetIssueByMessageId but sets lstMessageId instead of
        /// messageId.
        /// </summary>
        public static GetIssueListResponse GetIssueByMessageIdList(List<string> messageIdList, int page)
        {
            GetIssueByMessageIdRequest request = new GetIssueByMessageIdRequest();
            request.lstMessageId = messageIdList;
            request.pagination = new DTPagination();
            request.pagination.page = page;
            request.pagination.count = Constantes.NUM_MAX_ISSUE_ROWS;
            request.pagination.size = 0;

            string resp = IntegracionTuComunidadHelper.EjecutarServicioJson(TCSession.tokenTC, TuComunidadService.getIssuesListByMessageIdTC, request, Constantes.METHOD_POST,50000);

            try
            {
                return GetIssueListResponse.FromJson(resp);
            }
            catch (Exception ex)
            {
                Logger.WriteLog("IssueService", "**** EXCEPCION ******: " + ex.Message);
                // Callers must check for null, which stands for an unreadable reply.
                return null;
            }

        }

        public static GetIssueResponse GetIssueByIdIssue(string idIssue)
        {
            // The issue id is substituted into the endpoint's format string.
            string endpointIssueDetail = string.Format(TuComunidadService.getIssueDetailTC, idIssue);
            // A GET with no body; the id travels only in the URL.
            string resp = IntegracionTuComunidadHelper.EjecutarServicioJson(TCSession.tokenTC, endpointIssueDetail, null, Constantes.METHOD_GET,50000);
            return GetIssueResponse.FromJson(resp);
        }     

        public static int PostFile(DocFileRequest fileRequest)
        {
            string resp = IntegracionTuComunidadHelper.EjecutarServicioJson(TCSession.tokenTC, TuComunidadService.uploadFileTC, fileRequest, Constantes.METHOD_POST,50000);            
            // Returns the integer from the reply's data field, which DocFileResponse types as int.
            return DocFileResponse.FromJson(resp).Data;
        }

        public static int PostNewIssue(IssueRequest issue)
        {
            string resp = IntegracionTuComunidadHelper.EjecutarServicioJson(TCSession.tokenTC, TuComunidadService.newIssueTC, issue, Constantes.METHOD_POST,50000);
            // Only the reply code is returned; any data about the created issue is not read.
            return BaseResponse.FromJson(resp).code;
        }

        public static int PostIssueToGestion(SendIssueGestionRequest issue)
        {
            string resp = IntegracionTuComunidadHelper.EjecutarServicioJson(TCSession.tokenTC, TuComunidadService.sendToGestionTC, issue, Constantes.METHOD_POST,50000);
            // As with PostNewIssue, only the reply code comes back.
            return BaseResponse.FromJson(resp).code;
        }
    }
}
