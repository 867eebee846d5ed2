using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using EVREVIA.Core.Evlaren.TCSync.Common;
using Portal;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Backend.Tests
{
    /// <summary>
    /// Hosts the portal stand-in in-process on a free port, with a fresh store; Use points the
    /// settings at it as the README says: gtd/urlEnvironment and Constantes.API_PRUEBAS.
    /// </summary>
    public sealed class PortalFixture : IDisposable
    {
        public PortalFixture()
        {
            Server = new PortalServer(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "portal-data.json"), FreePort());
            Server.Start();
        }

        public PortalServer Server { get; }

        public static int FreePort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>Points the settings at the stand-in again (a test may have moved them) and logs in.</summary>
        public void Use()
        {
            helpers.RegistryHelper.SaveSetting("gtd", "urlEnvironment", Server.BaseUrl);
            Constantes.API_PRUEBAS = Server.BaseUrl;
            LogIn();
        }

        public string LogIn()
        {
            return EVREVIA.Core.Evlaren.TCSync.Login.LoginService.Login("gestor@fincas.test", "clave-gestor", "");
        }

        public void Dispose()
        {
            Server.Dispose();
        }
    }
}
