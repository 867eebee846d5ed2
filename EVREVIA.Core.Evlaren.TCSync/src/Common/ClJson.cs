/*
 * Wraps Newtonsoft.Json so callers serialize and parse with one fixed setup. The plain
 * Serialize/Deserialize pair pins the culture to es-ES, while the third method passes a single
 * converter instead. EjecutarServicioJson in the HTTP helper falls back to Serialize for requests
 * that are not IJsonRequest.
 */
using Newtonsoft.Json;

namespace EVREVIA.Core.Evlaren.TCSync.Common
{
    public class ClJson
    {
        public static string Serialize(object obj)
        {
            JsonSerializerSettings settings = new JsonSerializerSettings();
            settings.Culture = System.Globalization.CultureInfo.GetCultureInfo("es-es");
            return JsonConvert.SerializeObject(obj, settings);
        }

        public static T Deserialize<T>(string json)
        {
            JsonSerializerSettings settings = new JsonSerializerSettings();
            settings.Culture = System.Globalization.CultureInfo.GetCultureInfo("es-es");
            return JsonConvert.DeserializeObject<T>(json, settings);
        }

        /// <summary>
        /// Takes one converter, not a settings object, and uses default culture.
        /// </summary>
        public static T DeserializeWithSettings<T>(string json, JsonConverter converter)
        {
            return JsonConvert.DeserializeObject<T>(json, new JsonConverter[] { converter });
        }
    }
}
