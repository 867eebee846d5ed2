/*
 * Fetches the plugin version info from the service, sending no Authorization header.
 */
using EVREVIA.Core.Evlaren.TCSync.helper;
using EVREVIA.Core.Evlaren.TCSync.Common;
using EVREVIA.Core.Evlaren.TCSync.Version.Model;
using Newtonsoft.Json;
using System;
using System.Threading.Tasks;

namespace EVREVIA.Core.Evlaren.TCSync.Version
{
    public static class VersionService
    {
        public static Task<VersionResponse> Create()
        {
            try
            {
                RestClient restClient = new RestClient(IntegracionTuComunidadHelper.getEnvironment() + TuComunidadService.VersionURL, false);
                // Blocks on the GET and parses the body before returning; the returned task only
                // hands back the parsed object.
                Task<String> serverResponseString = restClient.MakeGetAsync();
                // A body that is not valid JSON throws here, and the catch passes the error on to
                // the caller.
                VersionResponse versionResponse = JsonConvert.DeserializeObject<VersionResponse>(serverResponseString.Result);
                restClient.Dispose();

                return Task.Factory.StartNew(() =>
                {
                    return versionResponse;
                });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
