// Stand-in for the community-management portal, the vendor's server (not reachable here).
// One HttpListener on 127.0.0.1, seeded from portal-data.json, serving the REST paths that
// TuComunidadService names, the add-in API (inbox, inbox with attachment, version) and the SOAP
// registerAccessExtended. Answers are computed from the request and the store; new records are
// kept in memory. An unknown token gets 401. The contract check answers "not active" unless the
// hosting process sets ContractActive itself.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Portal
{
    public class PortalServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, JObject> sessions = new Dictionary<string, JObject>();
        private readonly JObject store;
        private int nextId = 80000;

        public PortalServer(string dataFile, int port)
        {
            store = JObject.Parse(File.ReadAllText(dataFile));
            foreach (string name in new[] { "documents", "inbox", "gestiones", "accesses", "tickets" })
            {
                store[name] = new JArray();
            }
            BaseUrl = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(BaseUrl);
        }

        public string BaseUrl { get; }

        /// <summary>The whole store, with the records that requests have added.</summary>
        public JObject Store => store;

        /// <summary>What the contract check answers; false unless the hosting process sets it.</summary>
        public bool ContractActive { get; set; }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try
                    {
                        context = listener.GetContext();
                    }
                    catch (Exception)
                    {
                        return;
                    }
                    ThreadPool.QueueUserWorkItem(_ => Handle(context));
                }
            }) { IsBackground = true }.Start();
        }

        /// <summary>Ends a session, as the portal does when a token expires.</summary>
        public void ExpireToken(string token)
        {
            lock (store)
            {
                sessions.Remove(token);
            }
        }

        public void Dispose()
        {
            listener.Close();
        }

        private void Handle(HttpListenerContext context)
        {
            int status = 200;
            string contentType = "application/json; charset=utf-8";
            string answer;
            try
            {
                byte[] body;
                using (MemoryStream ms = new MemoryStream())
                {
                    context.Request.InputStream.CopyTo(ms);
                    body = ms.ToArray();
                }
                string path = context.Request.Url.AbsolutePath.TrimStart('/');
                lock (store)
                {
                    if (path == "ws/IESACSWebServices.ServerWebServices.svc")
                    {
                        contentType = "text/xml; charset=utf-8";
                        answer = RegisterAccess(Encoding.UTF8.GetString(body));
                    }
                    else
                    {
                        answer = Route(context.Request, path, body, ref status);
                    }
                }
            }
            catch (Exception e)
            {
                status = 500;
                answer = Reply(1, e.Message, null);
            }
            byte[] bytes = Encoding.UTF8.GetBytes(answer);
            context.Response.StatusCode = status;
            context.Response.ContentType = contentType;
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private string Route(HttpListenerRequest request, string path, byte[] body, ref int status)
        {
            string text = Encoding.UTF8.GetString(body);
            JObject json = text.Trim().StartsWith("{") ? JObject.Parse(text) : new JObject();
            if (path == "ws/IESACSRestServices.clRestSecurity.svc/login")
            {
                return Login(json);
            }
            if (path == "ws/IESACSRestServices.clRestSecurity.svc/checktoken")
            {
                return sessions.ContainsKey((string)json["token"] ?? "") ? Reply(0, "OK", null) : Reply(1, "Token caducado", null);
            }
            if (path == "gtd/api/v1/version")
            {
                return store["version"].ToString(Formatting.None);
            }
            JObject user;
            if (!sessions.TryGetValue(request.Headers["Authorization"] ?? "", out user))
            {
                status = 401;
                return Reply(401, "Unauthorized", null);
            }
            string[] parts = path.Split('/');
            string last = parts[parts.Length - 1];
            switch (Regex.Replace(path, "^(ws/[^/]+\\.svc|gtd/api/v1)/", ""))
            {
                case "perfilesloginfilter":
                    List<long> wanted = json["lstProfiles"].Select(p => (long)p).ToList();
                    return Reply(0, "OK", new JArray(user["profiles"].Where(p => wanted.Contains((long)p["idPerfil"]))));
                case "busquedacompleta/list":
                    return Reply(0, "OK", new JArray(Contacts(user, new[] { (string)json["txDatoBusqueda"] })));
                case "busquedacompleta/contactos/list":
                    List<JToken> found = Contacts(user, json["lstDatoBusqueda"].Select(e => (string)e)).ToList();
                    return Reply(0, "OK", new JObject
                    {
                        ["lstContacto"] = new JArray(found),
                        ["txDatoBusqueda"] = found.Select(c => (string)c["email"]).FirstOrDefault(),
                        ["blRegistrado"] = found.Count > 0
                    });
                case "comunidadplugintuco/list":
                    return Communities(user, json);
                case "incidencia/list":
                    return IssueList(Issues(user).Where(i => IssueMatches(i, json)), json);
                case "incidencia/list/messageId":
                    return IssueList(Issues(user).Where(i => MessageMatches(i, json)), json);
                case "incidencia/count/messageId":
                    return Reply(0, "OK", Issues(user).Count(i => MessageMatches(i, json)));
                case "incidencia":
                    return NewIssue(user, json);
                case "uploadfile":
                    return Upload(json);
                case "incidenciagestion":
                    return Gestion(user, json);
                case "ticket":
                    if (string.IsNullOrEmpty((string)json["uidTicket"]))
                    {
                        return Reply(1, "Falta el ticket", null);
                    }
                    ((JArray)store["tickets"]).Add(json);
                    return Reply(0, "OK", null);
                case "inbox":
                    return Inbox(user, json, null, null);
                case "inbox/attachment":
                    return InboxWithAttachment(user, request.ContentType, body);
            }
            if (path.Contains("claveperfil/"))
            {
                if (!user["profiles"].Any(p => p["idClave"].ToString() == last))
                {
                    return Reply(1, "Clave no válida", null);
                }
                user["idClave"] = long.Parse(last);
                return Reply(0, "OK", null);
            }
            if (path.Contains("contractListActive/"))
            {
                return Reply(0, "OK", new JObject { ["isActive"] = ContractActive, ["dataContract"] = ContractActive ? store["contract"] : new JArray() });
            }
            if (path.Contains("propiedad/list/"))
            {
                return Reply(0, "OK", new JArray(store["properties"].Where(p => (string)p["idComunidad"] == last && Community(user, last) != null)));
            }
            if (path.Contains("incidenciaextendida/"))
            {
                JToken issue = Issues(user).FirstOrDefault(i => i["idIncidencia"].ToString() == last);
                if (issue == null)
                {
                    return Reply(1, "No existe la incidencia " + last, null);
                }
                JToken property = store["properties"].FirstOrDefault(p => (string)p["idPropiedad"] == (string)issue["idPropiedad"]);
                return Reply(0, "OK", new JObject
                {
                    ["incidencia"] = IssueRow(issue),
                    ["estado"] = new JObject { ["idEstadoIncidencia"] = issue["idEstadoIncidencia"], ["txDescripcion"] = store["states"][(string)issue["idEstadoIncidencia"]] },
                    ["propiedad"] = property == null ? null : new JObject { ["idPropiedad"] = property["idPropiedad"], ["txNombre"] = property["txNombre"] },
                    ["entidad"] = new JObject { ["idEntidad"] = issue["idComunidad"], ["txNombreEntidad"] = Community(user, (string)issue["idComunidad"])["txNombreEntidad"] }
                });
            }
            status = 404;
            return Reply(404, "No existe el servicio " + path, null);
        }

        private static string Reply(int code, string message, JToken data)
        {
            return new JObject { ["code"] = code, ["message"] = message, ["exMessage"] = null, ["data"] = data }.ToString(Formatting.None);
        }

        private string Login(JObject json)
        {
            JToken user = store["users"].FirstOrDefault(u => (string)u["usuario"] == (string)json["usuario"] && (string)u["password"] == (string)json["password"]);
            if (user == null)
            {
                return Reply(1, "Usuario o contraseña incorrectos", null);
            }
            string token = Guid.NewGuid().ToString("N");
            sessions[token] = (JObject)user;
            return Reply(0, "OK", token);
        }

        private JToken Community(JObject user, string idCommunity)
        {
            return store["communities"].FirstOrDefault(c => (string)c["idEntidad"] == idCommunity && (long)c["idGestor"] == (long)user["idGestor"]);
        }

        private IEnumerable<JToken> Contacts(JObject user, IEnumerable<string> emails)
        {
            List<string> lower = emails.Where(e => e != null).Select(e => e.ToLowerInvariant()).ToList();
            return store["contacts"].Where(c => (long)c["idGestor"] == (long)user["idGestor"] && lower.Contains(((string)c["email"]).ToLowerInvariant()));
        }

        private string Communities(JObject user, JObject json)
        {
            string name = (string)json["txNombreEntidad"];
            IEnumerable<JToken> list = store["communities"].Where(c => (long)c["idGestor"] == (long)user["idGestor"]
                && (name == null || ((string)c["txNombreEntidad"]).IndexOf(name, StringComparison.OrdinalIgnoreCase) >= 0));
            string sortBy = (string)json["sort"]?["sortBy"];
            if (sortBy != null)
            {
                list = (string)json["sort"]["sortOrder"] == "DESC" ? list.OrderByDescending(c => (string)c[sortBy], StringComparer.Ordinal) : list.OrderBy(c => (string)c[sortBy], StringComparer.Ordinal);
            }
            return Page(list.ToList(), (int?)json["intPagina"] ?? 1, (int?)json["intNumRegistros"] ?? 0, c => c);
        }

        private IEnumerable<JToken> Issues(JObject user)
        {
            return store["issues"].Where(i => Community(user, (string)i["idComunidad"]) != null);
        }

        private static bool IssueMatches(JToken issue, JObject json)
        {
            List<string> states = json["lstEstadosIncidencia"]?.Type == JTokenType.Array ? json["lstEstadosIncidencia"].Select(s => (string)s).ToList() : null;
            List<string> properties = json["lstPropiedades"]?.Type == JTokenType.Array ? json["lstPropiedades"].Select(s => (string)s).ToList() : null;
            return ((string)json["idComunidad"] == null || (string)issue["idComunidad"] == (string)json["idComunidad"])
                && ((string)json["idProveedor"] == null || (string)issue["idProveedor"] == (string)json["idProveedor"])
                && (properties == null || properties.Count == 0 || properties.Contains((string)issue["idPropiedad"]))
                && (states == null || states.Contains((string)issue["idEstadoIncidencia"]));
        }

        private static bool MessageMatches(JToken issue, JObject json)
        {
            string messageId = (string)issue["messageId"];
            return messageId != null && ((string)json["messageId"] == messageId
                || (json["lstMessageId"]?.Type == JTokenType.Array && json["lstMessageId"].Any(m => (string)m == messageId)));
        }

        private string IssueList(IEnumerable<JToken> issues, JObject json)
        {
            List<JToken> list = issues.OrderByDescending(i => (string)i["dtFechaApertura"]).ToList();
            return Page(list, (int?)json["pagination"]?["page"] ?? 1, (int?)json["pagination"]?["count"] ?? 0, IssueRow);
        }

        /// <summary>Page numbers start at 1; a page size of 0 gives every row.</summary>
        private static string Page(List<JToken> rows, int page, int count, Func<JToken, JToken> row)
        {
            IEnumerable<JToken> shown = count > 0 ? rows.Skip((Math.Max(page, 1) - 1) * count).Take(count) : rows;
            return new JObject
            {
                ["code"] = 0,
                ["message"] = "OK",
                ["pagination"] = new JObject { ["page"] = page, ["size"] = rows.Count, ["count"] = count },
                ["data"] = new JArray(shown.Select(row))
            }.ToString(Formatting.None);
        }

        private JToken IssueRow(JToken issue)
        {
            JToken community = store["communities"].First(c => (string)c["idEntidad"] == (string)issue["idComunidad"]);
            JToken property = store["properties"].FirstOrDefault(p => (string)p["idPropiedad"] == (string)issue["idPropiedad"]);
            return new JObject
            {
                ["idIncidencia"] = issue["idIncidencia"],
                ["idComunidad"] = issue["idComunidad"],
                ["idEntidad"] = issue["idComunidad"],
                ["idPropiedad"] = issue["idPropiedad"],
                ["messageId"] = issue["messageId"],
                ["dtFechaApertura"] = issue["dtFechaApertura"],
                ["txDescripcionCorta"] = issue["txDescripcionCorta"],
                ["txDescripcionLarga"] = issue["txDescripcionLarga"],
                ["idEstadoIncidencia"] = issue["idEstadoIncidencia"],
                ["txEstadoIncidencia"] = store["states"][(string)issue["idEstadoIncidencia"]],
                ["idTipoIncidencia"] = issue["idTipoIncidencia"],
                ["txTipoIncidencia"] = store["issueTypes"][(string)issue["idTipoIncidencia"] ?? ""],
                ["txNombreEntidad"] = community["txNombreEntidad"],
                ["codEntidadExterno"] = community["codEntidadExterno"],
                ["txNombrePropiedad"] = property?["txNombre"],
                ["codPropiedadExterno"] = property?["codPropiedadExterno"],
                ["blVisibleProveedor"] = issue["blVisibleProveedor"],
                ["blVisibleVecino"] = issue["blVisibleVecino"]
            };
        }

        private string Upload(JObject json)
        {
            byte[] content;
            try
            {
                content = Convert.FromBase64String((string)json["txContenidoBase64"] ?? "");
            }
            catch (FormatException)
            {
                return Reply(1, "El documento no está en base64", null);
            }
            int id = ++nextId;
            ((JArray)store["documents"]).Add(new JObject
            {
                ["idDocumento"] = id,
                ["txNombre"] = json["txNombre"],
                ["idTipoDocumento"] = json["idTipoDocumento"],
                ["size"] = content.Length,
                ["txContenidoBase64"] = json["txContenidoBase64"]
            });
            return Reply(0, "OK", id);
        }

        private string NewIssue(JObject user, JObject json)
        {
            if (Community(user, (string)json["idComunidad"]) == null || string.IsNullOrWhiteSpace((string)json["txDescripcionCorta"]))
            {
                return Reply(1, "Faltan la comunidad o la descripción", null);
            }
            List<int> docs = json["docsTemporal"]?.Type == JTokenType.Array ? json["docsTemporal"].Select(d => (int)d).ToList() : new List<int>();
            if (docs.Any(d => !store["documents"].Any(x => (int)x["idDocumento"] == d)))
            {
                return Reply(1, "Documento temporal desconocido", null);
            }
            int id = ++nextId;
            ((JArray)store["issues"]).Add(new JObject
            {
                ["idIncidencia"] = id,
                ["idComunidad"] = json["idComunidad"],
                ["idPropiedad"] = json["idPropiedad"],
                ["idProveedor"] = json["idProveedor"],
                ["messageId"] = json["messageId"],
                ["dtFechaApertura"] = DateTime.Now.ToString("s"),
                ["txDescripcionCorta"] = json["txDescripcionCorta"],
                ["txDescripcionLarga"] = json["txDescripcionLarga"],
                ["idEstadoIncidencia"] = "1",
                ["idTipoIncidencia"] = json["idTipoIncidencia"],
                ["idPrioridad"] = json["idPrioridad"],
                ["blVisibleProveedor"] = (string)json["blVisibleProveedor"] == "1",
                ["blVisibleVecino"] = (string)json["blVisibleVecino"] == "1",
                ["docs"] = new JArray(docs)
            });
            return Reply(0, "OK", id);
        }

        private string Gestion(JObject user, JObject json)
        {
            if (!Issues(user).Any(i => (int)i["idIncidencia"] == (int?)json["idIncidencia"]))
            {
                return Reply(1, "No existe la incidencia " + json["idIncidencia"], null);
            }
            ((JArray)store["gestiones"]).Add(json);
            return Reply(0, "OK", null);
        }

        private string Inbox(JObject user, JObject json, string fileName, byte[] file)
        {
            int id = ++nextId;
            json["InboxID"] = id;
            json["ManagerUID"] = user["idGestor"];
            if (file != null)
            {
                json["File"] = new JObject { ["FileName"] = fileName, ["Size"] = file.Length, ["Content"] = Convert.ToBase64String(file) };
            }
            ((JArray)store["inbox"]).Add(json);
            return new JObject
            {
                ["InboxID"] = id,
                ["Channel"] = json["Channel"],
                ["Sender"] = json["Sender"],
                ["Subject"] = json["Subject"],
                ["InboxDate"] = json["InboxDate"],
                ["Account"] = json["Account"]
            }.ToString(Formatting.None);
        }

        /// <summary>multipart/form-data: the "attachmentData" part holds the JSON, the part with a file name the file.</summary>
        private string InboxWithAttachment(JObject user, string contentType, byte[] body)
        {
            string boundary = Regex.Match(contentType ?? "", "boundary=\"?([^\";]+)\"?").Groups[1].Value;
            Encoding latin1 = Encoding.GetEncoding("ISO-8859-1");
            JObject json = null;
            string fileName = null;
            byte[] file = null;
            foreach (string part in latin1.GetString(body).Split(new[] { "--" + boundary }, StringSplitOptions.None))
            {
                int split = part.IndexOf("\r\n\r\n");
                if (split < 0)
                {
                    continue;
                }
                string headers = part.Substring(0, split);
                string content = part.Substring(split + 4);
                content = content.EndsWith("\r\n") ? content.Substring(0, content.Length - 2) : content;
                Match name = Regex.Match(headers, "filename=\"?([^\";\r\n]+)\"?");
                if (name.Success)
                {
                    fileName = name.Groups[1].Value;
                    file = latin1.GetBytes(content);
                }
                else if (Regex.IsMatch(headers, "name=\"?attachmentData\"?"))
                {
                    json = JObject.Parse(Encoding.UTF8.GetString(latin1.GetBytes(content)));
                }
            }
            if (json == null || file == null)
            {
                throw new InvalidDataException("Faltan los datos o el fichero del correo");
            }
            return Inbox(user, json, fileName, file);
        }

        private const string Tempuri = "http://tempuri.org/";
        private const string SyncNamespace = "http://schemas.datacontract.org/2004/07/IESACSUtilities.util.sync";

        /// <summary>SOAP 1.1 registerAccessExtended: keeps the access and answers a CLResponseMessageNew.</summary>
        private string RegisterAccess(string envelope)
        {
            XElement call = XDocument.Parse(envelope).Descendants(XName.Get("registerAccessExtended", Tempuri)).Single();
            JObject access = new JObject();
            foreach (XElement field in call.Elements())
            {
                access[field.Name.LocalName] = field.Value;
            }
            access["dtAcceso"] = DateTime.Now.ToString("s");
            ((JArray)store["accesses"]).Add(access);
            XNamespace s = "http://schemas.xmlsoap.org/soap/envelope/";
            XNamespace t = Tempuri;
            XNamespace a = SyncNamespace;
            XElement result = new XElement(t + "registerAccessExtendedResult",
                new XAttribute(XNamespace.Xmlns + "a", SyncNamespace),
                new XElement(a + "code", "0"),
                new XElement(a + "data", ((JArray)store["accesses"]).Count.ToString()),
                new XElement(a + "datetime", DateTime.Now.ToString("s")),
                new XElement(a + "exMessage", ""),
                new XElement(a + "message", "OK"),
                new XElement(a + "page", "0"),
                new XElement(a + "records", "1"),
                new XElement(a + "recordsPerPage", "0"));
            return new XElement(s + "Envelope", new XAttribute(XNamespace.Xmlns + "s", s.NamespaceName),
                new XElement(s + "Body", new XElement(t + "registerAccessExtendedResponse", result))).ToString(SaveOptions.DisableFormatting);
        }
    }

    public static class Program
    {
        /// <summary>Portal.exe PORT: serves the data file beside it on 127.0.0.1:PORT until stopped.</summary>
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8710;
            using (PortalServer server = new PortalServer(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "portal-data.json"), port))
            {
                server.Start();
                Console.WriteLine("Portal stand-in listening on " + server.BaseUrl);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
