/*
 * Logs in to the portal and prints data from it. The URL, from the first argument or a local
 * default, is saved to the registry and to Constantes.API_PRUEBAS before LoginService.Login runs.
 * Then the manager's communities are printed, and the open issues of the first one are listed.
 */
using System;
using EVREVIA.Core.Evlaren.TCSync.Common;
using EVREVIA.Core.Evlaren.TCSync.ControlPanel;
using EVREVIA.Core.Evlaren.TCSync.helper;
using EVREVIA.Core.Evlaren.TCSync.Login;

namespace TCSyncExample
{
    /// <summary>
    /// TCSyncExample.exe PORTAL_URL USER PASSWORD: logs in to the portal, lists the manager's
    /// communities and the open issues of the first one.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            string portal = args.Length > 0 ? args[0] : "http://127.0.0.1:8710/";
            RegistryHelper.SaveSetting("gtd", "urlEnvironment", portal);
            Constantes.API_PRUEBAS = portal;

            LoginService.Login(args.Length > 1 ? args[1] : "gestor@fincas.test", args.Length > 2 ? args[2] : "clave-gestor", "");
            var communities = GeneralService.GetCommunitiesByIdGestor("");
            foreach (var community in communities)
            {
                Console.WriteLine("{0}  {1}  {2}", community.idEntidad, community.codEntidadExterno, community.txNombreEntidad);
            }
            Console.WriteLine();
            // With an empty community list, communities[0] throws here and no issues are printed.
            Console.WriteLine("Open issues of " + communities[0].txNombreEntidad + ":");
            foreach (var issue in IssueService.GetIssueListByCommunity(12, communities[0].idEntidad, 1, true).Data)
            {
                Console.WriteLine("{0}  {1}  {2}  {3}", issue.idIncidencia, issue.dtFecha, issue.txEstadoIncidencia, issue.txDescripcionCorta);
            }
        }
    }
}
