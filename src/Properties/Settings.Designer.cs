namespace Sample.Properties
{
	[System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "8.0.0.0")]
	internal sealed partial class Settings : System.Configuration.ApplicationSettingsBase
	{
		private static Settings defaultInstance = ((Settings)(System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

		public static Settings Default
		{
			get
			{
				return defaultInstance;
			}
		}

		[System.Configuration.ApplicationScopedSetting()]
		[System.Diagnostics.DebuggerNonUserCode()]
		[System.Configuration.SpecialSetting(System.Configuration.SpecialSetting.ConnectionString)]
		[System.Configuration.DefaultSettingValue("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=|DataDirectory|\\database\\divx.mdb")]
		public string MovieConnectionString
		{
			get
			{
				return ((string)(this["MovieConnectionString"]));
			}
		}
	}
}
