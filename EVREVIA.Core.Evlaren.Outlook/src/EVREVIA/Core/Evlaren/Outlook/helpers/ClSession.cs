/*
 * Keeps the session in static properties, so the whole process shares one copy; connectionType
 * starts as Constantes.CONEXION_GESFINCAS and blLogged as false until set.
 */
using EVREVIA.Core.Evlaren.TCSync.Common;

namespace EVREVIA.Core.Evlaren.Outlook.helpers
{
	public static class ClSession
	{
		public static int idUsuario { get; set; }

		public static string txNombreUsuario { get; set; }

		public static string txNombreLicencia { get; set; }

		public static string txPassword { get; set; }

		public static string uidUsuario { get; set; }

		public static string serverVersion { get; set; }

		public static string urlDownload { get; set; }

		public static bool addReplyToGestion { get; set; }

		public static string connectionType { get; set; } = Constantes.CONEXION_GESFINCAS;


		public static bool blLogged { get; set; } = false;

	}
}
