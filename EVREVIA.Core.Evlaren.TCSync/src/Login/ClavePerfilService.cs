/*
 * Selects a profile key on the service through a GET that carries the session token, with the key
 * ID appended to the URL path; the reply is ignored.
 */
using EVREVIA.Core.Evlaren.TCSync.Common;
using EVREVIA.Core.Evlaren.TCSync.Common.Model;

namespace EVREVIA.Core.Evlaren.TCSync.Login
{
    public class ClavePerfilService
    {
        public static void setClavePerfil(long idClave)
        {
            string url = TuComunidadService.ClavePerfilURL + "/" + idClave.ToString();
            IntegracionTuComunidadHelper.EjecutarServicioJson(TCSession.tokenTC, url, new SinParametrosRequest(), Constantes.METHOD_GET, 50000);

        }
    }
}
