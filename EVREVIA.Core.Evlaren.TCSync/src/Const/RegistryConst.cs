/*
 * Registry key and value names; NAME_REGISTRY_KEY holds the base URL setting.
 */
namespace EVREVIA.Core.Evlaren.TCSync.Const
{
    public static class RegistryConst
    {
        public const string NAME_REGISTRY_KEY = "gtd";
        public const string SAVE_LOGS = "saveLogs";
    }
}
