/*
 * Keeps in one place the string names under which the add-in's settings are stored and read, plus
 * default values for a few of them. Any code that looks a setting up by these names depends on the
 * exact strings, so renaming a constant's value breaks access to anything already saved under the
 * old name.
 */
namespace EVREVIA.Core.Evlaren.Outlook.settings
{
    public static class RegistryConst
    {
        public const string URL_HELP = "urlHelp";
        public const string NAME_REGISTRY_KEY = "gtd";
        public const string SAVE_EMAIL = "saveEmail";
        public const string DELETE_MAIL = "deleteEmail";
        public const string MOVE_MAIL = "moveEmail";
        public const string REPLY_MAIL = "replyEmail";
        public const string POST_ACTION = "postAction";
        public const string ENVIRONMENT = "environment";
        public const string URL_ENVIRONMENT = "urlEnvironment";
        public const string USER = "user";
        public const string PASS = "pass";
        public const string LICENCE_ID = "idLicencia";
        public const string LICENCE_KEY_ID = "idClave";
        public const string LICENCE_NAME = "licenceName";
        public const string AUTO_LOGGED = "autoLogged";
        public const string VISIBLE_PANNEL = "visiblePannel";
        public const string DELETE = "delete";
        public const string MOVE_TO_FOLDER = "moveToFolder";
        public const string FOLDER_TO_MOVE = "folderToMove";
        public const string ACCOUNT_FOLDER_TO_MOVE = "accountFolderToMove";
        public const string IGNORE = "ignore";
        public const string SAVE_LOGS = "saveLogs";
        public const string MANUAL_INSTALL = "manualInstall";
        /// <summary>
        /// Defaults are strings rather than booleans or integers, matching how these flags are
        /// stored; of the five, only the save default is "1".
        /// </summary>
        public const string DEFAULT_SAVE_EMAIL = "1";
        public const string DEFAULT_MOVE_EMAIL = "0";
        public const string DEFAULT_DELETE_EMAIL = "0";
        public const string DEFAULT_REPLY_EMAIL = "0";
        public const string DEFAULT_MANUAL_INSTALL = "0";
    }
}
