using EVREVIA.Core.Evlaren.Outlook.settings;
using helpers;

namespace EVREVIA.Core.Evlaren.Outlook.Infrastructure
{
    public class RegistryFolderService
    {
        /// <summary>
        /// The path of the folder saved for moving mails, when it was saved for this account;
        /// otherwise "".
        /// </summary>
        public static string GetSelectedFolderByAccountAddress(string accountAddress)
        {
            if (RegistryHelper.GetSetting(RegistryConst.NAME_REGISTRY_KEY, RegistryConst.ACCOUNT_FOLDER_TO_MOVE, "") != accountAddress)
            {
                return "";
            }
            return RegistryHelper.GetSetting(RegistryConst.NAME_REGISTRY_KEY, RegistryConst.FOLDER_TO_MOVE, "");
        }
    }
}
