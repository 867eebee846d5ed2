/*
 * Envelope of the contract query reply, read with the shared Converter settings. Data is null when
 * the reply has no data object, and ContractService then returns an empty list.
 */
using Newtonsoft.Json;
using System;

namespace EVREVIA.Core.Evlaren.TCSync.Login.Model
{
    public class ContractResponse
    {
        [JsonProperty("code")]
        public long Code { get; set; }

        [JsonProperty("message")]
        public string Message { get; set; }

        [JsonProperty("exMessage")]
        public object ExMessage { get; set; }

        [JsonProperty("data")]
        public ContractResponseStructure Data { get; set; }

        public static ContractResponse FromJson(string json) => JsonConvert.DeserializeObject<ContractResponse>(json, Converter.Settings);
    }
}
