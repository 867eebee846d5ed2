using helpers;

namespace EVREVIA.Core.Evlaren.Outlook.helpers
{
	public static class EnvironmentHelper
	{
		/// <summary>
		/// Reads the environment URL from settings and falls back to the integration address when
		/// none is stored.
		/// </summary>
		public static string getEnvironmentTC()
		{
			return RegistryHelper.GetSetting("gtd", "urlEnvironment", "https://integration.community-portal.example/");
		}
	}
}
