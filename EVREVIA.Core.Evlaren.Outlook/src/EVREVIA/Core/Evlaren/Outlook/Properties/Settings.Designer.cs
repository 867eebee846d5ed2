using System.CodeDom.Compiler;
using System.Configuration;
using System.Runtime.CompilerServices;

namespace EVREVIA.Core.Evlaren.Outlook.Properties
{
	[CompilerGenerated]
	[GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.0.0.0")]
	internal sealed class Settings : ApplicationSettingsBase
	{
		private static Settings defaultInstance = (Settings)Synchronized(new Settings());

		public static Settings Default => defaultInstance;

		public Settings()
		{
		}
	}
}
