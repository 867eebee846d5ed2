/*
 * Login reply, plus the JSON settings that the contract and profile replies are also read with;
 * Data holds the token on success.
 */
using Newtonsoft.Json;
using System;

namespace EVREVIA.Core.Evlaren.TCSync.Login.Model
{
    public class LoginResponse
    {
        [JsonProperty("code")]
        public long Code { get; set; }

        [JsonProperty("message")]
        public string Message { get; set; }

        [JsonProperty("exMessage")]
        public object ExMessage { get; set; }

        [JsonProperty("data")]
        public string Data { get; set; }

        public static LoginResponse FromJson(string json) => JsonConvert.DeserializeObject<LoginResponse>(json, Converter.Settings);
    }

    /// <summary>
    /// Writes a LoginResponse back out with the same settings.
    /// </summary>
    public static class Serialize
    {
        public static string ToJson(this LoginResponse self) => JsonConvert.SerializeObject(self, Converter.Settings);
    }

    static class Converter
    {
        /// <summary>
        /// DateParseHandling.None stops the reader from turning date-like text into dates by
        /// itself, so string members keep the text as sent. The ISO converter reads times without
        /// an offset as UTC.
        /// </summary>
        public static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            MetadataPropertyHandling = MetadataPropertyHandling.Ignore,
            DateParseHandling = DateParseHandling.None,
            Converters =
            {
                new Newtonsoft.Json.Converters.IsoDateTimeConverter { DateTimeStyles = System.Globalization.DateTimeStyles.AssumeUniversal }
            },
        };
    }
}
