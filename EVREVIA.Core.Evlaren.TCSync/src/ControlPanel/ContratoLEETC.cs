/*
 * Posts the contract request as JSON to the caller's URL with the shared session token. Only the
 * numeric code from the reply is returned.
 */
using Newtonsoft.Json;
using EVREVIA.Core.Evlaren.TCSync.Common.Model;
using EVREVIA.Core.Evlaren.TCSync.Common;
using EVREVIA.Core.Evlaren.TCSync.ControlPanel.Model;

namespace EVREVIA.Core.Evlaren.TCSync.ControlPanel
{
    public class ContratoLEETC
    {
        public static int putContractLEE(DTORequestContratoLEETC request, string url)
        {
            string responseJ = IntegracionTuComunidadHelper.EjecutarServicioJson(TCSession.tokenTC, url, request, Constantes.METHOD_POST, 50000);
            // The message and data in the reply are dropped. Malformed JSON makes Newtonsoft
            // throw, and nothing here catches it.
            BaseResponse result = BaseResponse.FromJson(responseJ);
            return result.code;
        }
    }
}
