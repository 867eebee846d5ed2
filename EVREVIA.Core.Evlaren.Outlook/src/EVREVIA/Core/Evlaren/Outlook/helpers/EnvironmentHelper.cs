/*
 * Reads the environment URL from a registry setting, passing the integration address as the
 * default value.
 */
using EVREVIA.Core.Evlaren.Outlook.settings;
using helpers;

namespace EVREVIA.Core.Evlaren.Outlook.helpers
{
	public static class EnvironmentHelper
	{
		public static string getEnvironmentTC()
		{
			return RegistryHelper.GetSetting(RegistryConst.NAME_REGISTRY_KEY, RegistryConst.URL_ENVIRONMENT, "https://integration.community-portal.example/");
		}
	}
}
