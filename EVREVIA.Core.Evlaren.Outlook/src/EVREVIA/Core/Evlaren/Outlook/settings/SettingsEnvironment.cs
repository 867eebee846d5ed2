/*
 * Holds the add-in's version as a fixed string constant.
 */
namespace EVREVIA.Core.Evlaren.Outlook.settings
{
    public static class SettingsEnvironment
    {
        public const string VERSION = "1.1.2";
    }
}
