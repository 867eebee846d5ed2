/*
 * Constant string keys for login credentials, licence identifiers, licence name and the auto-login
 * flag.
 */
namespace EVREVIA.Core.Evlaren.Outlook.settings
{
	public static class LoginConst
	{
		public const string USER = "user";

		public const string PASS = "pass";

		public const string LICENCE_ID = "idLicencia";

		public const string LICENCE_KEY_ID = "idClave";

		public const string LICENCE_NAME = "licenceName";

		public const string AUTO_LOGGED = "autoLogged";
	}
}
