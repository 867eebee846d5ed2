/*
 * Reply to the profile query, read with the shared Converter settings. Data is what
 * PerfilLoginService returns, and it is null when the reply has no data.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace EVREVIA.Core.Evlaren.TCSync.Login.Model
{
    public class PerfilLoginResponse {
        [JsonProperty("code")]
        public long Code { get; set; }

        [JsonProperty("message")]
        public string Message { get; set; }

        [JsonProperty("exMessage")]
        public object ExMessage { get; set; }

        [JsonProperty("data")]
        public List<PerfilLoginStructure> Data { get; set; }        

        public static PerfilLoginResponse FromJson(string json) => JsonConvert.DeserializeObject<PerfilLoginResponse>(json, Converter.Settings);        
    }
}
