/*
 * Registry value names for stored login data; LICENCE_KEY_ID is read when the HTTP helper logs in
 * again.
 */
namespace EVREVIA.Core.Evlaren.TCSync.Const
{
    public static class LoginConst
    {
        public const string USER = "user";
        public const string PASS = "pass";
        public const string LICENCE_ID = "idLicencia";
        public const string LICENCE_KEY_ID = "idClave";
        public const string LICENCE_NAME = "licenceName";
    }
}
