/*
 * Credentials body for the login POST; idTipoAutenticacion is sent as "0" unless a caller changes
 * it.
 */
using EVREVIA.Core.Evlaren.TCSync.Common;
using System;

namespace EVREVIA.Core.Evlaren.TCSync.Login.Model
{
    public class LoginRequest
    {
        public String password { get; set; }
        public string usuario { get; set; }
        public string idTipoAutenticacion { get; set; } = "0";

        public string ToJson()
        {
            return ClJson.Serialize(this);
        }
    }
}
