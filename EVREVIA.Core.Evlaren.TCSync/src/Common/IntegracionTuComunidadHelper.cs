/*
 * Sends JSON requests to the portal REST services and reads the responses as strings or bytes. The
 * public Ejecutar* methods turn the request into body text, prefix the registry-stored base URL
 * and pass everything to _EjecutarServicioJsonFromStringAbs. That method sends the session token
 * and, on a 401, logs in again once with the credentials in TCSession. The Graphql methods take
 * absolute URLs, send the token in x-jwt-token and never retry. EjecutarWebService registers an
 * access through a SOAP client built with GetBinding, and getEnvironment maps the stored portal
 * address to an API address.
 */
using EVREVIA.Core.Evlaren.TCSync.helper;
using EVREVIA.Core.Evlaren.TCSync.ServerWebServices;
using EVREVIA.Core.Evlaren.TCSync.Const;
using System;
using System.Collections;
using System.IO;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using System.Threading.Tasks;

namespace EVREVIA.Core.Evlaren.TCSync.Common
{
    public class IntegracionTuComunidadHelper
    {
        /// <summary>
        /// Turns request into body text. An IJsonRequest supplies its own ToJson; any other object
        /// makes the cast throw, and the catch then serializes it with ClJson. A ToJson that throws
        /// also falls back to ClJson. A null request means an empty body. timeout is in
        /// milliseconds, so 50000 is 50 seconds.
        /// </summary>
        public static string EjecutarServicioJson(string token, string extUrl, object request, string method, int timeout = 50000)
        {
            String entrada = "";
            if (request != null)
            {
                try
                {
                    IJsonRequest req = (IJsonRequest)request;
                    entrada = req.ToJson();
                }
                catch (Exception)
                {
                    entrada = ClJson.Serialize(request);
                }
            }
            return _EjecutarServicioJsonFromStringAbs(token, ObtenerBaseUrl() + extUrl, entrada, method, null, timeout);
        }

        /// <summary>
        /// The body text is built here on the caller's thread, and only the HTTP call runs in the
        /// started task. Errors from that call, including "gotoLogin", surface when the task is
        /// awaited or its Result is read.
        /// </summary>
        public static Task<String> EjecutarServicioJsonAsync(string token, string extUrl, object request, string method, int timeout = 50000)
        {
            String entrada = "";
            if (request != null)
            {
                try
                {
                    IJsonRequest req = (IJsonRequest)request;
                    entrada = req.ToJson();
                }
                catch (Exception)
                {
                    entrada = ClJson.Serialize(request);
                }
            }
            return Task.Factory.StartNew(() =>
            {
                return _EjecutarServicioJsonFromStringAbs(token, ObtenerBaseUrl() + extUrl, entrada, method, null, timeout);
            });
        }

        /// <summary>
        /// Sends the request text exactly as given, with no serialization step.
        /// </summary>
        public static string EjecutarServicio(string token, string extUrl, string request, string method, int timeout = 50000)
        {
            return _EjecutarServicioJsonFromStringAbs(token, ObtenerBaseUrl() + extUrl, request, method, null, timeout);
        }

        /// <summary>
        /// Works like EjecutarServicioJson but adds the extra headers, and always uses the
        /// 50-second default timeout because no timeout is passed on.
        /// </summary>
        public static string EjecutarServicio(string token, string extUrl, object request, string method, Hashtable headers = null)
        {
            String entrada = "";
            if (request != null)
            {
                try
                {
                    IJsonRequest req = (IJsonRequest)request;
                    entrada = req.ToJson();
                }
                catch (Exception)
                {
                    entrada = ClJson.Serialize(request);
                }
            }
            return _EjecutarServicioJsonFromStringAbs(token, ObtenerBaseUrl() + extUrl, entrada, method, headers);
        }

        /// <summary>
        /// Same as EjecutarServicio with a string body, but it takes no timeout argument, so the
        /// 50000 ms default applies.
        /// </summary>
        public static string EjecutarServicioJsonFromString(string token, string extUrl, string request, string method)
        {
            return _EjecutarServicioJsonFromStringAbs(token, ObtenerBaseUrl() + extUrl, request, method);
        }

        /// <summary>
        /// Core HTTP call. extUrl must already be absolute here. On a 401 it logs in again once and
        /// repeats the call with the new token; renovado marks that repeat.
        /// </summary>
        private static string _EjecutarServicioJsonFromStringAbs(string token, string extUrl, string entrada, string method, Hashtable headers = null, int timeout = 50000, bool renovado = false)
        {
            string respuesta = null;

            try
            {

                var httpWebRequest = (HttpWebRequest)WebRequest.Create(extUrl);
                httpWebRequest.PreAuthenticate = true;
                if (token != null)
                {
                    // The token goes into Authorization exactly as given, with no scheme prefix
                    // added.
                    httpWebRequest.Headers.Add("Authorization", token);
                }

                if (headers != null)
                {
                    // Each key and value is cast to String, so the table must hold strings only.
                    foreach (object k in headers.Keys)
                    {
                        httpWebRequest.Headers.Add((String)k, (String)headers[k]);
                    }
                }
                httpWebRequest.Accept = "application/json, text/plain, */*";
                httpWebRequest.UserAgent = "Mozilla/5.0 (Windows NT 6.1; WOW64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/27.0.1453.94 Safari/537.36";
                httpWebRequest.KeepAlive = true;
                // Referer is set to the bare base URL, not the full request address.
                httpWebRequest.Referer = ObtenerBaseUrl();
                httpWebRequest.Timeout = timeout;
                httpWebRequest.Method = method;

                UTF8Encoding encoding = new UTF8Encoding();
                Byte[] bytes = encoding.GetBytes(entrada);
                httpWebRequest.ContentType = "application/json; charset=UTF-8";
                // An empty body, as sent for GET calls with no request, writes nothing and leaves
                // ContentLength unset.
                if (bytes.Length > 0)
                {
                    httpWebRequest.ContentLength = bytes.Length;
                    Stream newStream = httpWebRequest.GetRequestStream();
                    newStream.Write(bytes, 0, bytes.Length);
                    newStream.Close();
                }
                // GetResponse throws a WebException for non-success statuses, so only success
                // responses are read here. The body is decoded as UTF-8 whatever charset the
                // server declares.
                using (HttpWebResponse respuestaTC = (HttpWebResponse)httpWebRequest.GetResponse())
                {
                    Encoding enc = System.Text.Encoding.GetEncoding("UTF-8");
                    respuesta = new StreamReader(respuestaTC.GetResponseStream(), enc).ReadToEnd();
                }
            }
            catch (Exception e)
            {
                String entradaLog = entrada;
                // Only the first 200 characters of the body go into error messages; a
                // 350-character body is cut to its first 200.
                if (entradaLog.Length > 200)
                {
                    entradaLog = entradaLog.Substring(0, 200);
                }
                // Status is detected from the exception text, because WebException messages
                // include the HTTP code. Re-login happens only for a call that is not already the
                // repeat and whose token is still the current session token; any other 401 is
                // reported below like other errors.
                if (e.Message.Contains("401") && !renovado && !String.IsNullOrEmpty(TCSession.tokenTC) && TCSession.tokenTC == token)
                {
                        try
                        {
                            // The token is cleared before logging in, so the repeat uses whatever
                            // TCSession.tokenTC holds after Login and setClavePerfil have run.
                            TCSession.tokenTC = null;
                            Login.LoginService.Login(TCSession.usu, TCSession.pwd, "");
                            // The profile key id is read from the registry value idClave and
                            // converted to Int64. A failure here, in Login or in the repeat is
                            // caught below.
                            Login.ClavePerfilService.setClavePerfil(Convert.ToInt64(RegistryHelper.GetSetting(RegistryConst.NAME_REGISTRY_KEY, LoginConst.LICENCE_KEY_ID, string.Empty)));
                            // The repeat is marked renewed, so a 401 on it fails and ends as
                            // "gotoLogin" instead of logging in again.
                            return _EjecutarServicioJsonFromStringAbs(TCSession.tokenTC, extUrl,entrada, method, headers, timeout, true);
                        }
                        catch (Exception e2)
                        {
                            // Every failure during re-login or the repeat becomes this one
                            // message, with the cause kept as the inner exception.
                            throw new Exception("gotoLogin", e2);
                        }
                }
                else if (e.Message.Contains("404"))
                {
                    // A 404 keeps the original exception as the inner exception. The generic
                    // branch below carries only its message text, plus the URL and the truncated
                    // body.
                    throw new Exception("Error de conexión con TuComunidad." + Environment.NewLine + "Servicio no disponible." + Environment.NewLine + e.Message, e);
                }
                else
                {
                    throw new Exception("Error al ejecutar servicio " + extUrl + Environment.NewLine + "Parametros de entrada:" + Environment.NewLine + entradaLog + Environment.NewLine + e.Message);
                }
            }
            return respuesta;
        }

        /// <summary>
        /// Downloads a response as raw bytes. Unlike the core call, it uses extUrl as an absolute
        /// address and sends the token as x-jwt-token. It sets no Accept or Referer, leaves the
        /// HttpWebRequest timeout at its default, and has no 401 retry.
        /// </summary>
        public static byte[] EjecutarServicioGraphqlAsByteArray(string token, string extUrl, string entrada, string method)
        {
            byte[] ret = null;
            try
            {
                var httpWebRequest = (HttpWebRequest)System.Net.WebRequest.Create(extUrl);
                if (token != null)
                {
                    httpWebRequest.Headers.Add("x-jwt-token", token);
                }
                httpWebRequest.Method = method;

                UTF8Encoding encoding = new UTF8Encoding();
                Byte[] bytes = encoding.GetBytes(entrada);
                httpWebRequest.ContentType = "application/json";
                if (bytes.Length > 0)
                {
                    httpWebRequest.ContentLength = bytes.Length;
                    Stream newStream = httpWebRequest.GetRequestStream();
                    newStream.Write(bytes, 0, bytes.Length);
                    newStream.Close();
                }

                var ms = new System.IO.MemoryStream();
                using (var response = httpWebRequest.GetResponse())
                using (var responseStream = response.GetResponseStream())
                {
                    // Copies at most 4096 bytes per read until Read returns 0, so a 10,000-byte
                    // response needs at least three reads.
                    var buffer = new byte[4096];
                    int read;
                    while ((read = responseStream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        ms.Write(buffer, 0, read);
                    }
                    ret = ms.ToArray();
                }
            }
            catch (Exception e)
            {
                String entradaLog = entrada;
                if (entradaLog.Length > 200)
                {
                    entradaLog = entradaLog.Substring(0, 200);
                }
                throw new Exception("Error al ejecutar servicio " + extUrl + Environment.NewLine + "Parametros de entrada:" + Environment.NewLine + entradaLog + Environment.NewLine + e.Message);
            }
            return ret;
        }

        /// <summary>
        /// Same request setup as EjecutarServicioGraphqlAsByteArray, but decodes the response as
        /// UTF-8 text.
        /// </summary>
        public static string EjecutarServicioGraphql(string token, string extUrl, string entrada, string method)
        {
            string respuesta = null;

            try
            {
                var httpWebRequest = (HttpWebRequest)System.Net.WebRequest.Create(extUrl);
                if (token != null)
                {
                    httpWebRequest.Headers.Add("x-jwt-token", token);
                }
                httpWebRequest.Method = method;

                UTF8Encoding encoding = new UTF8Encoding();
                Byte[] bytes = encoding.GetBytes(entrada);
                httpWebRequest.ContentType = "application/json";
                if (bytes.Length > 0)
                {
                    httpWebRequest.ContentLength = bytes.Length;
                    Stream newStream = httpWebRequest.GetRequestStream();
                    newStream.Write(bytes, 0, bytes.Length);
                    newStream.Close();
                }
                using (HttpWebResponse respuestaTC = (HttpWebResponse)httpWebRequest.GetResponse())
                {
                    Encoding enc = System.Text.Encoding.GetEncoding("UTF-8");
                    respuesta = new StreamReader(respuestaTC.GetResponseStream(), enc).ReadToEnd();
                }
            }
            catch (Exception e)
            {
                String entradaLog = entrada;
                if (entradaLog.Length > 200)
                {
                    entradaLog = entradaLog.Substring(0, 200);
                }
                throw new Exception("Error al ejecutar servicio " + extUrl + Environment.NewLine + "Parametros de entrada:" + Environment.NewLine + entradaLog + Environment.NewLine + e.Message);
            }
            return respuesta;
        }

        /// <summary>
        /// Registers one access on the SOAP service found at env plus putRegisterAccess. It sends
        /// the licence, product, version, user, "domain/machine", the OS version string and "true".
        /// Any exception is swallowed, so the caller gets no sign whether the registration
        /// happened.
        /// </summary>
        public static void EjecutarWebService(string env, string idLicence, string codProduct, string codVersion, string codUser)
        {
            try
            {
                string serviceUrl = env + TuComunidadService.putRegisterAccess;
                var address = new EndpointAddress(new Uri(serviceUrl));
                ServerWebServicesClient client = new ServerWebServicesClient(GetBinding(serviceUrl, 2), address);
                client.registerAccessExtended(idLicence, codProduct, codVersion, "", codUser, System.Environment.UserDomainName + "/" + Environment.MachineName, "", Environment.OSVersion.VersionString, "true");
                client.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds a BasicHttpBinding whose send, receive and close timeouts all equal
        /// iTimeOutMinutes, so 2 gives two minutes each. Every size and reader quota is raised to
        /// Int32.MaxValue so that large messages are not rejected.
        /// </summary>
        public static BasicHttpBinding GetBinding(string serveraddress, int iTimeOutMinutes = 2)
        {
            var binding = new BasicHttpBinding();
            binding.SendTimeout = TimeSpan.FromMinutes(iTimeOutMinutes);
            binding.ReceiveTimeout = TimeSpan.FromMinutes(iTimeOutMinutes);
            binding.CloseTimeout = TimeSpan.FromMinutes(iTimeOutMinutes);
            binding.MaxBufferPoolSize = Int32.MaxValue;
            binding.MaxBufferSize = Int32.MaxValue;
            binding.MaxReceivedMessageSize = Int32.MaxValue;
            binding.ReaderQuotas.MaxStringContentLength = Int32.MaxValue;
            binding.ReaderQuotas.MaxArrayLength = Int32.MaxValue;
            binding.ReaderQuotas.MaxDepth = Int32.MaxValue;
            binding.ReaderQuotas.MaxBytesPerRead = Int32.MaxValue;

            // Transport security is switched on only for addresses starting with lowercase
            // "https". The check is case-sensitive, and any other address keeps the binding's
            // default security mode.
            if (serveraddress.StartsWith("https"))
            {
                binding.Security.Mode = BasicHttpSecurityMode.Transport;
            }

            return binding;
        }

        /// <summary>
        /// Reads urlEnvironment under the gtd registry key, defaulting to WS_PRO. Callers append
        /// relative paths straight onto this value, so it must end in "/" for the paths to join.
        /// </summary>
        public static string ObtenerBaseUrl()
        {
            return RegistryHelper.GetSetting(RegistryConst.NAME_REGISTRY_KEY, "urlEnvironment", Constantes.WS_PRO);
        }

        /// <summary>
        /// Maps the stored portal address to an API address by substring. The default is
        /// API_PRUEBAS, an address containing "pre" switches to API_PRE, and "integration" is
        /// checked last, so it wins. WS_PRO contains "integration" and therefore gives API_PRO; an
        /// address containing both substrings also gives API_PRO.
        /// </summary>
        public static string getEnvironment()
        {
            string env = RegistryHelper.GetSetting(RegistryConst.NAME_REGISTRY_KEY, "urlEnvironment", Constantes.WS_PRO);
            string apiUrl = Constantes.API_PRUEBAS;
            if (env.Contains("pre"))
            {
                apiUrl = Constantes.API_PRE;
            }
            if (env.Contains("integration"))
            {
                apiUrl = Constantes.API_PRO;
            }
            return apiUrl;
        }
    }

    /// <summary>
    /// Process-wide session state shared by every caller and thread. It holds the credentials that
    /// the core call uses to log in again after a 401, and the current token that the 401 check
    /// compares against.
    /// </summary>
    public static class TCSession
    {
        public static string usu { get; set; }
        public static string pwd { get; set; }
        public static string tokenTC { get; set; }
    }
}
