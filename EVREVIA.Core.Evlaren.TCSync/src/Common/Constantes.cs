/*
 * Holds shared literals: HTTP verbs, numeric codes as enums, connection codes, the three portal
 * and API base addresses, a help page, limits, and contract and product codes. The portal
 * addresses serve as the registry default and as the text that getEnvironment matches to pick an
 * API address.
 */
namespace EVREVIA.Core.Evlaren.TCSync.Common
{
    public class Constantes
    {
        /// <summary>
        /// These are mutable static fields, not const, so any code can reassign them at runtime.
        /// </summary>
        public static string METHOD_GET = "GET";
        public static string METHOD_POST = "POST";
        public static string METHOD_PUT = "PUT";
        public static string METHOD_DELETE = "DELETE";

        /// <summary>
        /// Each enum member has an explicit number, so the values do not depend on member order.
        /// </summary>
        public enum TIPO_DE_CONTACTO { TIPO_ENTIDAD_PROVEEDOR = 4, TIPO_ENTIDAD_CLIENTE = 12, TIPO_ENTIDAD_PROPIETARIO_VERTICAL = 17, TIPO_ENTIDAD_PROPIETARIO_HORIZONTAL = 18, TIPO_ENTIDAD_INQUILINO = 19};
        public enum TIPO_DE_DOCUMENTO { CONDICIONES = 1, SERVICIO = 2, INCIDENCIA = 61 };
        public enum TIPO_DE_CARPETA { RECIBIDOS = 1, ENVIADOS = 2 };
        public enum TIPO_DE_PANEL { PROPIEDAD = 1, MESSAGE_ID = 2, PROVEEDOR = 3, VERTICAL = 4 }

        public static string CONEXION_GESFINCAS = "GF";
        public static string CONEXION_TUCOMUNIDAD = "TC";

        public static string WS_PRUEBAS = "https://pruebas.portal.example/";
        public static string WS_PRE = "https://pre.portal.example/";
        public static string WS_PRO = "https://integration.portal.example/";

        public static string API_PRUEBAS = "https://api-test.vendor.example/";
        public static string API_PRE = "https://api-staging.vendor.example/";
        public static string API_PRO = "https://api.vendor.example/";

        public static string URL_HELP = "https://www.vendor.example/help/books/portal/page/plugin-de-outlook-para-gesti%C3%B3n-de-incidencias";

        public static int MAX_RECIPIENTS = 3;
        public static int NUM_MAX_ISSUE_ROWS = 5;

        public static string CONTRATO = "FI_NET";
        public static string PRODUCTO = "E_CRMMAIL";
    }
}
