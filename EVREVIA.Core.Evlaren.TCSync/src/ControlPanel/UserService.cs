/*
 * Searches contacts by email through two endpoints, each posting a GetTypeUserRequest with the
 * shared session token. The single search sets txDatoBusqueda and returns the data list. The list
 * search sets lstDatoBusqueda and returns one object holding the contacts. Neither method catches
 * errors, so a failed call or parse reaches the caller.
 */
using EVREVIA.Core.Evlaren.TCSync.Common;
using EVREVIA.Core.Evlaren.TCSync.ControlPanel.Model;
using System.Collections.Generic;

namespace EVREVIA.Core.Evlaren.TCSync.ControlPanel
{
    public class UserService
    {
        public static List<GetTypeUserStructure> GetTypeUserByEmail(string email)
        {
            GetTypeUserRequest request = new GetTypeUserRequest();
            request.txDatoBusqueda = email;
            string resp = IntegracionTuComunidadHelper.EjecutarServicioJson(TCSession.tokenTC, TuComunidadService.getCompleteSearchTC, request, Constantes.METHOD_POST,50000);
            return GetTypeUserResponse.FromJson(resp).Data;
        }

        public static GetTypeUserByUserList GetTypeUserByEmailList(List<string> lstEmail)
        {
            GetTypeUserRequest request = new GetTypeUserRequest();
            request.lstDatoBusqueda = lstEmail;
            string resp = IntegracionTuComunidadHelper.EjecutarServicioJson(TCSession.tokenTC, TuComunidadService.getCompleteSearchByListTC, request, Constantes.METHOD_POST,50000);
            return GetTypeUserByListResponse.FromJson(resp).Data;
        }
    }
}
