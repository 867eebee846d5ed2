/*
 * Posts an inbox entry to the service with the session token as the Authorization header. With a
 * file path the entry goes as multipart form data to the attachment endpoint; otherwise it goes as
 * JSON to the base inbox endpoint.
 */
using EVREVIA.Core.Evlaren.TCSync.Common;
using EVREVIA.Core.Evlaren.TCSync.Common.Model;
using EVREVIA.Core.Evlaren.TCSync.Inbox.Model;
using EVREVIA.Core.Evlaren.TCSync.helper;
using System;
using System.Threading.Tasks;

namespace EVREVIA.Core.Evlaren.TCSync.Inbox
{
    public static class InboxService
    {
        public static Task<bool> Create (InboxRequest obj, String filePath)
        {            
            Task<bool> resultado;
            
            if (!string.IsNullOrEmpty(filePath))
            {
                RestClient restClient = new RestClient(IntegracionTuComunidadHelper.getEnvironment() + TuComunidadService.InboxURL + "/attachment", true);

                // The entry travels as the form part named attachmentData, next to the file.
                resultado = restClient.MakePostCallWithFileAsync(obj, "attachmentData", filePath, "??");
            } else
            {
                RestClient restClient = new RestClient(IntegracionTuComunidadHelper.getEnvironment() + TuComunidadService.InboxURL, true);

                resultado = restClient.MakePostCallAsync(obj);
            }                                         
            
            return resultado;
        }       
    }
}
