/*
 * Asks the service, with the session token, for the profiles of type "2" and returns them parsed.
 */
using EVREVIA.Core.Evlaren.TCSync.Common;
using EVREVIA.Core.Evlaren.TCSync.Login.Model;
using System;
using System.Collections.Generic;

namespace EVREVIA.Core.Evlaren.TCSync.Login
{
    public class PerfilLoginService
    {
        public static List<PerfilLoginStructure> getPerfil() {
            List<String> listPerfil = new List<String>{ "2" };
            PerfilLoginRequest bodyToSend = new PerfilLoginRequest();
            bodyToSend.lstProfiles = listPerfil;

            var result = IntegracionTuComunidadHelper.EjecutarServicioJson(TCSession.tokenTC, TuComunidadService.PerfilLoginURL, bodyToSend, Constantes.METHOD_POST, 50000);

            // Gives null, not an empty list, when the reply has no data field.
            return PerfilLoginResponse.FromJson(result).Data;     
        }
    }
}
