/*
 * Obtains a service token for a user and records it in TCSession. Login first looks for a token
 * stored under the user, password and user UID. It checks any token it finds with the service and
 * drops it when the check returns a non-zero code. Without a usable token it posts the
 * credentials. On success it stores the token and sets the session user, password and token; on
 * failure it clears the session token and throws.
 */
using EVREVIA.Core.Evlaren.TCSync.Common;
using EVREVIA.Core.Evlaren.TCSync.Common.Model;
using EVREVIA.Core.Evlaren.TCSync.Login.Model;
using System;
using System.Collections.Generic;
using System.Collections;

namespace EVREVIA.Core.Evlaren.TCSync.Login
{
    public class LoginService
    {
        /// <summary>
        /// Keys join user, password and UID with no separator: user "ana", password "x1" and UID
        /// "7" give the key "anax17".
        /// </summary>
        public static Hashtable hToken = new Hashtable();

        private static string getToken(String UsuInternet, String PasswordInternet, String sUidUsuario)
        {
            hToken = new Hashtable();

            String sToken = "";

            Object objToken = hToken[UsuInternet + PasswordInternet + sUidUsuario];

            if (objToken != null)
            {
                sToken = objToken.ToString();
            }

            return sToken;
        }

        private static void setToken(String UsuInternet, String PasswordInternet, String sUidUsuario, String sToken)
        {
            hToken.Add(UsuInternet + PasswordInternet + sUidUsuario, sToken);
        }

        private static void removeToken(String UsuInternet, String PasswordInternet, String sUidUsuario)
        {
            hToken.Remove(UsuInternet + PasswordInternet + sUidUsuario);
        }

        public static String Login(String UsuInternet, String PasswordInternet, String sUidUsuario)
        {
            String sToken = getToken(UsuInternet, PasswordInternet, sUidUsuario);

            if (!String.IsNullOrEmpty(sToken))
            {
                CheckTokenRequest bodyToSend = new CheckTokenRequest();
                bodyToSend.token = sToken;
                // The check carries no Authorization token; the token travels only in the PUT
                // body.
                String resultJson = IntegracionTuComunidadHelper.EjecutarServicioJson(null, TuComunidadService.CheckTokenURL, bodyToSend, Constantes.METHOD_PUT, 50000);
                CheckTokenResponse result = ClJson.Deserialize<CheckTokenResponse>(resultJson);

                // Si mi token no ha expirado continúa la aplicación
                if (result.Code != 0)
                {
                    // Si mi token ya expiró lo borro y creo uno nuevo
                    sToken = "";
                    // Any non-zero code is handled this way, and the emptied sToken sends control
                    // into the login block below.
                    removeToken(UsuInternet, PasswordInternet, sUidUsuario);
                }
            }

            if (sToken == "")
            {
                String sMensaje = "";
                LoginRequest loginRequest = new LoginRequest();
                loginRequest.usuario = UsuInternet;
                loginRequest.password = PasswordInternet;

                var resultJson = IntegracionTuComunidadHelper.EjecutarServicioJson(null, TuComunidadService.LoginURL, loginRequest, Constantes.METHOD_POST, 50000);
                LoginResponse response = LoginResponse.FromJson(resultJson);

                // Success is judged only by a non-null data field; the code field is not read.
                if (response.Data != null) //Responde con login exitoso
                {
                    sToken = response.Data;
                    setToken(UsuInternet, PasswordInternet, sUidUsuario, sToken);
                    TCSession.usu = UsuInternet;
                    TCSession.pwd = PasswordInternet;
                    // PerfilLoginService and ClavePerfilService send TCSession.tokenTC, so Login
                    // runs before them.
                    TCSession.tokenTC = sToken;

                    return sToken;
                }
                else if (response.Message != null) //Responde con mensaje de error
                {
                    sMensaje = response.Message + Environment.NewLine + sMensaje;
                }

                TCSession.tokenTC = null;
                // A null message gives the exception its default text.
                throw new Exception(response.Message);

            }
            else //Tiene token válido
            {
                // This branch leaves the stored user and password in TCSession as they were.
                TCSession.tokenTC = sToken;
                return sToken;
            }
        }
    }
}
