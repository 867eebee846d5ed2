using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using EVREVIA.Core.Evlaren.TCSync.Common;
using EVREVIA.Core.Evlaren.TCSync.Common.Model;
using EVREVIA.Core.Evlaren.TCSync.ControlPanel;
using EVREVIA.Core.Evlaren.TCSync.ControlPanel.Model;
using EVREVIA.Core.Evlaren.TCSync.Inbox.Model;
using EVREVIA.Core.Evlaren.TCSync.Login;
using Microsoft.Win32;
using Newtonsoft.Json.Linq;
using Xunit;
using TCRegistry = EVREVIA.Core.Evlaren.TCSync.helper.RegistryHelper;

namespace Backend.Tests
{
    public class TCSyncTests : IClassFixture<PortalFixture>
    {
        private readonly PortalFixture portal;

        public TCSyncTests(PortalFixture portal)
        {
            this.portal = portal;
            portal.Use();
        }

        /// <summary>
        /// Tests take Last of an array to see the record the call under test just wrote.
        /// </summary>
        private JArray Stored(string name) => (JArray)portal.Server.Store[name];

        [Fact]
        public void Login_KeepsTheToken_AndAWrongPasswordGivesTheServersMessage()
        {
            string token = portal.LogIn();
            // Login returns the token and also keeps it, together with the user, in the static
            // TCSession.
            Assert.Equal(token, TCSession.tokenTC);
            Assert.Equal("gestor@fincas.test", TCSession.usu);

            // A rejected login must throw with the server's own text and leave the session without
            // a token.
            Exception e = Assert.Throws<Exception>(() => LoginService.Login("gestor@fincas.test", "otra", ""));
            Assert.Equal("Usuario o contraseña incorrectos", e.Message);
            Assert.Null(TCSession.tokenTC);
        }

        [Fact]
        public void LicenceProfile_ListsProfileTwo_AndSelectsAKey()
        {
            var profiles = PerfilLoginService.getPerfil();
            Assert.Equal(9001, Assert.Single(profiles).idClave);

            ClavePerfilService.setClavePerfil(9001);
            // The selected key shows up on the first stored user; integers read from the Store
            // come back as long.
            Assert.Equal(9001L, (long)portal.Server.Store["users"][0]["idClave"]);
        }

        [Fact]
        public void Contract_IsEmptyUntilActive()
        {
            Assert.Empty(ContractService.getPerfil());
            // The server is shared by the whole class, so finally switches the contract off again
            // even if the assertion fails.
            portal.Server.ContractActive = true;
            try
            {
                Assert.Equal("E_CRMMAIL", Assert.Single(ContractService.getPerfil()).valor);
            }
            finally
            {
                portal.Server.ContractActive = false;
            }
        }

        [Fact]
        public void Contacts_ByOneAddressAndByAList()
        {
            Assert.Equal(19, Assert.Single(UserService.GetTypeUserByEmail("vecina.1a@correo.test")).tipoContacto);

            // Given one unknown address and one in capitals, the result must report a registered
            // contact and hold exactly one contact.
            var found = UserService.GetTypeUserByEmailList(new List<string> { "nadie@correo.test", "FONTANERIA@proveedor.test" });
            Assert.True(found.blRegistrado);
            Assert.Equal("7001", Assert.Single(found.lstContacto).idProveedor);
        }

        [Fact]
        public void CommunitiesOfTheManager_AndPropertiesOfOne()
        {
            var all = GeneralService.GetCommunitiesByIdGestor("");
            // An empty filter returns all three communities; the expected order is by external
            // code.
            Assert.Equal(new[] { "AP04", "CM12", "RE01" }, all.Select(c => c.codEntidadExterno));
            Assert.Equal("1203", Assert.Single(GeneralService.GetCommunitiesByIdGestor("encinas")).idEntidad);

            Assert.Equal(new[] { "1º A", "1º B" }, GeneralService.GetPropertiesByCommunity("1201").Select(p => p.txNombre));
        }

        /// <summary>
        /// Each row gives a contact type, an id, an open-only flag, a by-property flag and the
        /// expected ids in the order returned. With id " " and byProperty set, all four seeded
        /// issues are expected. Open-only on community 1201 drops 40003.
        /// </summary>
        [Theory]
        [InlineData(4, "7001", false, false, new[] { 40001 })]
        [InlineData(19, "5101", false, true, new[] { 40001 })]
        [InlineData(12, " ", false, true, new[] { 40004, 40002, 40001, 40003 })]
        [InlineData(12, "5102", false, true, new[] { 40003 })]
        [InlineData(12, "1201", false, false, new[] { 40002, 40001, 40003 })]
        [InlineData(12, "1201", true, false, new[] { 40002, 40001 })]
        public void IssueList_FiltersByContactTypeOrProperty_OrCommunity(int contactType, string id, bool openOnly, bool byProperty, int[] expected)
        {
            var issues = IssueService.GetIssueListByCommunity(contactType, id, 1, openOnly, byProperty);
            Assert.Equal(expected, issues.Data.Where(i => i.idIncidencia < 80000).Select(i => i.idIncidencia));
        }

        [Fact]
        public void IssueList_Pages()
        {
            int rows = Constantes.NUM_MAX_ISSUE_ROWS;
            // NUM_MAX_ISSUE_ROWS is a static page size. At one row per page, page 2 of the open
            // issues of 1201 (40002, then 40001) holds 40001. The old value is restored in
            // finally.
            Constantes.NUM_MAX_ISSUE_ROWS = 1;
            try
            {
                var second = IssueService.GetIssueListByCommunity(12, "1201", 2, true);
                Assert.Equal(40001, Assert.Single(second.Data).idIncidencia);
                Assert.Equal(2, second.Pagination.size);
            }
            finally
            {
                Constantes.NUM_MAX_ISSUE_ROWS = rows;
            }
        }

        [Fact]
        public void IssuesOfAMail_ByIdByListAndCount()
        {
            Assert.Equal(40001, Assert.Single(IssueService.GetIssueByMessageId("<a1@correo.test>", 1).Data).idIncidencia);
            Assert.Equal(2, IssueService.GetIssueByMessageIdList(new List<string> { "<a1@correo.test>", "<a4@correo.test>" }, 1).Data.Count);
            // Three of the four message ids match an issue; <x@y> matches nothing.
            Assert.Equal(3, IssueService.GetIssueCountByMessageId(new List<string> { "<a1@correo.test>", "<a2@correo.test>", "<a3@correo.test>", "<x@y>" }));
        }

        [Fact]
        public void IssueDetail()
        {
            var issue = IssueService.GetIssueByIdIssue("40001").Issue;
            Assert.Equal("Fuga en el baño", issue.incidencia.txDescripcionCorta);
            Assert.Equal("En curso", issue.estado.txDescripcion);
            Assert.Equal("1º A", issue.propiedad.txNombre);
            Assert.Equal("Comunidad Calle Mayor 12", issue.entidad.txNombreEntidad);
        }

        [Fact]
        public void NewIssueWithADocument_AndToManagement()
        {
            // The document is uploaded first, and its returned id is attached to the new issue
            // through docsTemporal.
            int doc = IssueService.PostFile(new DocFileRequest { idTipoDocumento = 61, txNombre = "correo.msg", txContenidoBase64 = Convert.ToBase64String(Encoding.UTF8.GetBytes("correo")) });
            Assert.Equal(0, IssueService.PostNewIssue(new IssueRequest { idComunidad = "1202", txDescripcionCorta = "Portero automático", docsTemporal = new List<int> { doc }, messageId = "<n1@correo.test>" }));
            JToken created = Stored("issues").Last;
            Assert.Equal("Portero automático", (string)created["txDescripcionCorta"]);
            Assert.Equal(doc, (int)created["docs"][0]);
            // Community 1301 must be refused with 1, and so must the unknown issue 1 sent to
            // gestion below.
            Assert.Equal(1, IssueService.PostNewIssue(new IssueRequest { idComunidad = "1301", txDescripcionCorta = "De otro gestor" }));

            Assert.Equal(0, IssueService.PostIssueToGestion(new SendIssueGestionRequest { idIncidencia = 40002, txDescripcion = "Pasa a gestión" }));
            Assert.Equal("Pasa a gestión", (string)Stored("gestiones").Last["txDescripcion"]);
            Assert.Equal(1, IssueService.PostIssueToGestion(new SendIssueGestionRequest { idIncidencia = 1 }));
        }

        [Fact]
        public void Inbox_AsJson_AndAsMultipartWithTheFile()
        {
            // With no file path the entry is stored without a file. With a path, the stored entry
            // must carry the file name and its content in Base64.
            Assert.True(EVREVIA.Core.Evlaren.TCSync.Inbox.InboxService.Create(new InboxRequest { Subject = "Sin fichero", Channel = 1 }, null).Result);
            Assert.Equal("Sin fichero", (string)Stored("inbox").Last["Subject"]);

            string file = Path.GetTempFileName();
            File.WriteAllText(file, "Subject: Con fichero\r\n\r\nCuerpo");
            Assert.True(EVREVIA.Core.Evlaren.TCSync.Inbox.InboxService.Create(new InboxRequest { Subject = "Con fichero", Channel = 1 }, file).Result);
            JToken entry = Stored("inbox").Last;
            Assert.Equal("Con fichero", (string)entry["Subject"]);
            Assert.Equal(Path.GetFileName(file), (string)entry["File"]["FileName"]);
            Assert.Equal("Subject: Con fichero\r\n\r\nCuerpo", Encoding.UTF8.GetString(Convert.FromBase64String((string)entry["File"]["Content"])));
            // This write throws an IOException if Create still holds the file open without sharing
            // it.
            File.WriteAllText(file, "El fichero ya no está abierto");
        }

        [Fact]
        public void Version()
        {
            Assert.Equal("1.1.2", EVREVIA.Core.Evlaren.TCSync.Version.VersionService.Create().Result.PluginVersion);
        }

        [Fact]
        public void AccessRegister_ReachesTheStore()
        {
            // The store records the licence and an active flag, which is read as the string
            // "true".
            IntegracionTuComunidadHelper.EjecutarWebService(portal.Server.BaseUrl, "3100", Constantes.PRODUCTO, "1.1.2", "gestor@fincas.test");
            JToken access = Stored("accesses").Last;
            Assert.Equal("3100", (string)access["idLicencia"]);
            Assert.Equal("true", (string)access["blActivo"]);
        }

        [Fact]
        public void TicketDocument()
        {
            // The ticket path is passed in as an argument; 0 is expected once the ticket is
            // stored.
            Assert.Equal(0, ContratoLEETC.putContractLEE(new DTORequestContratoLEETC { uidTicket = "T-1", txNombreDocumento = "contrato.pdf" }, TuComunidadService.AddTicket));
            Assert.Equal("contrato.pdf", (string)Stored("tickets").Last["txNombreDocumento"]);
        }

        [Fact]
        public void ExpiredToken_LogsInAgainWithTheSavedKey_OrSendsToLogin()
        {
            // The saved key lets the client select it again after an automatic login.
            TCRegistry.SaveSetting("gtd", "idClave", "9001");
            string old = TCSession.tokenTC;
            portal.Server.ExpireToken(old);
            // With the token expired the call must still succeed, because the client logs in
            // again, gets a new token and sets key 9001 again.
            Assert.Equal(3, GeneralService.GetCommunitiesByIdGestor("").Count);
            Assert.NotEqual(old, TCSession.tokenTC);
            Assert.Equal(9001L, (long)portal.Server.Store["users"][0]["idClave"]);

            // A wrong stored password makes the renewal fail, and the service reports "gotoLogin".
            TCSession.pwd = "caducada";
            portal.Server.ExpireToken(TCSession.tokenTC);
            Assert.Equal("gotoLogin", Assert.Throws<Exception>(() => GeneralService.GetCommunitiesByIdGestor("")).Message);
            // Called directly, EjecutarServicio is expected to throw with the 401 in its message
            // rather than report "gotoLogin".
            Assert.Contains("401", Assert.Throws<Exception>(() => IntegracionTuComunidadHelper.EjecutarServicio(TCSession.tokenTC, TuComunidadService.getCommunityList, "{}", "POST")).Message);

            // A portal that logs in but keeps refusing the call: one renewal, then "gotoLogin".
            int refused = 0;
            // This listener answers login and claveperfil requests with code 0 and a token. It
            // refuses every other request with 401 and counts each refusal.
            using (var listener = new HttpListener())
            {
                string url = "http://127.0.0.1:" + PortalFixture.FreePort() + "/";
                listener.Prefixes.Add(url);
                listener.Start();
                new Thread(() =>
                {
                    while (true)
                    {
                        HttpListenerContext context;
                        // GetContext throws once the using block disposes the listener, which ends
                        // the loop; as a background thread it cannot keep the process alive.
                        try { context = listener.GetContext(); } catch (Exception) { return; }
                        string path = context.Request.Url.AbsolutePath;
                        if (!path.EndsWith("/login") && !path.Contains("claveperfil"))
                        {
                            refused++;
                            context.Response.StatusCode = 401;
                        }
                        byte[] page = Encoding.UTF8.GetBytes("{\"code\":0,\"data\":\"nuevo\"}");
                        context.Response.OutputStream.Write(page, 0, page.Length);
                        context.Response.Close();
                    }
                }) { IsBackground = true }.Start();
                TCRegistry.SaveSetting("gtd", "urlEnvironment", url);
                // With the URL pointing at the listener and a stale token, the call is refused,
                // renews once, is refused again and gives up.
                TCSession.tokenTC = "viejo";
                Assert.Equal("gotoLogin", Assert.Throws<Exception>(() => GeneralService.GetCommunitiesByIdGestor("")).Message);
                // Two refusals: the first call and the single retry after renewal.
                Assert.Equal(2, refused);
            }
        }

        [Fact]
        public void GenericCalls()
        {
            string token = TCSession.tokenTC;
            // The same community list is fetched through the string variant and the async variant
            // with an object body. The GraphQL-named variants take a full URL, here the version
            // endpoint.
            Assert.Contains("Residencial", IntegracionTuComunidadHelper.EjecutarServicio(token, TuComunidadService.getCommunityList, "{}", "POST"));
            Assert.Contains("Residencial", IntegracionTuComunidadHelper.EjecutarServicioJsonAsync(token, TuComunidadService.getCommunityList, new { intPagina = 1 }, "POST").Result);
            string version = portal.Server.BaseUrl + TuComunidadService.VersionURL;
            Assert.Contains("PluginVersion", IntegracionTuComunidadHelper.EjecutarServicioGraphql(token, version, "", "GET"));
            Assert.Contains("PluginVersion", Encoding.UTF8.GetString(IntegracionTuComunidadHelper.EjecutarServicioGraphqlAsByteArray(token, version, "", "GET")));
            // An unknown path and a malformed body fail with different message prefixes, and the
            // second message must not contain the token.
            Assert.StartsWith("Error de conexión con TuComunidad.", Assert.Throws<Exception>(() => IntegracionTuComunidadHelper.EjecutarServicio(token, "ws/no-existe", "", "GET")).Message);
            string failed = Assert.Throws<Exception>(() => IntegracionTuComunidadHelper.EjecutarServicio(token, TuComunidadService.getCommunityList, "{roto", "POST")).Message;
            Assert.StartsWith("Error al ejecutar servicio", failed);
            Assert.DoesNotContain(token, failed);
        }

        [Fact]
        public void CountThatCannotBeParsed_IsZero_AndIsLogged()
        {
            // This one-shot listener answers its only request with HTML.
            using (var listener = new HttpListener())
            {
                string url = "http://127.0.0.1:" + PortalFixture.FreePort() + "/";
                listener.Prefixes.Add(url);
                listener.Start();
                new Thread(() =>
                {
                    var context = listener.GetContext();
                    byte[] page = Encoding.UTF8.GetBytes("<html>no es json</html>");
                    context.Response.OutputStream.Write(page, 0, page.Length);
                    context.Response.Close();
                }).Start();
                helpers.RegistryHelper.SaveSetting("gtd", "urlEnvironment", url);
                // Logging is switched on only for this call, and finally switches it off again.
                helpers.RegistryHelper.SaveSetting("gtd", "saveLogs", "1");
                try
                {
                    Assert.Equal(0, IssueService.GetIssueCountByMessageId(new List<string> { "<a1@correo.test>" }));
                }
                finally
                {
                    helpers.RegistryHelper.SaveSetting("gtd", "saveLogs", "0");
                }
            }
            // Log files are searched in the working directory and every subdirectory; a file
            // listed twice does not affect Contains.
            Assert.Contains(Directory.GetFiles(".", "*LogPlugin_*").Concat(Directory.GetFiles(".", "*", SearchOption.AllDirectories).Where(f => f.Contains("LogPlugin_"))),
                f => File.ReadAllText(f).Contains("IssueService --> **** EXCEPCION"));
        }

        [Fact]
        public void Settings_CopyAnOlderVersionsSection_AndPickTheApi()
        {
            // A new section name on each run keeps these keys apart from real settings and from
            // earlier runs.
            string section = "copia" + Guid.NewGuid().ToString("N");
            RegistryKey current = Application.UserAppDataRegistry;
            // UserAppDataRegistry.Name has the form hive\path\version, and this keeps the part
            // between the first and last backslash. For example,
            // HKEY_CURRENT_USER\Software\A\B\2.0 gives Software\A\B, the parent of every version's
            // key.
            string parentPath = current.Name.Substring(current.Name.IndexOf('\\') + 1, current.Name.LastIndexOf('\\') - current.Name.IndexOf('\\') - 1);
            // 0.0.10 must win, so versions have to be compared as numbers; compared as text,
            // "0.0.9" would sort after "0.0.10".
            var older = new Dictionary<string, string> { ["0.0.1"] = "delete", ["0.0.10"] = "moveToFolder", ["0.0.9"] = "ignore" };
            foreach (var version in older)
            {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(parentPath + "\\" + version.Key + "\\" + section))
                {
                    key.SetValue("postAction", version.Value);
                }
            }
            try
            {
                // A section missing from the current version must be read from the newest older
                // version and copied into the current key, which is checked next.
                Assert.Equal("moveToFolder", TCRegistry.GetSetting(section, "postAction", ""));
                using (RegistryKey copied = Application.UserAppDataRegistry.OpenSubKey(section))
                {
                    Assert.Equal("moveToFolder", copied.GetValue("postAction"));
                }
            }
            finally
            {
                // finally deletes the test keys from every version even if an assertion fails.
                foreach (string version in older.Keys)
                {
                    Registry.CurrentUser.DeleteSubKeyTree(parentPath + "\\" + version + "\\" + section);
                }
                Application.UserAppDataRegistry.DeleteSubKeyTree(section);
            }

            Assert.Equal(portal.Server.BaseUrl, IntegracionTuComunidadHelper.ObtenerBaseUrl());
            var environments = new Dictionary<string, string>
            {
                ["https://pre.portal.example/"] = Constantes.API_PRE,
                ["https://integration.portal.example/"] = Constantes.API_PRO,
                [portal.Server.BaseUrl] = Constantes.API_PRUEBAS
            };
            foreach (var environment in environments)
            {
                TCRegistry.SaveSetting("gtd", "urlEnvironment", environment.Key);
                Assert.Equal(environment.Value, IntegracionTuComunidadHelper.getEnvironment());
            }
        }
    }
}
