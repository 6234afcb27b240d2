using System;

namespace FileCleaner.My
{

	[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "12.0.0.0"), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
	internal sealed class MySettings : global::System.Configuration.ApplicationSettingsBase
	{

		private static bool addedHandler;

		private static object addedHandlerLockObject = new object();

		[global::System.Diagnostics.DebuggerNonUserCode, global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		private static void AutoSaveSettings(object sender, EventArgs e)
		{
			if (MyProject.Application.SaveMySettingsOnExit)
			{
				MySettingsProperty.Settings.Save();
			}
		}

		public static MySettings Default
		{
			get
			{
				if (!MySettings.addedHandler)
				{
					lock (MySettings.addedHandlerLockObject)
					{
						if (!MySettings.addedHandler)
						{
							MyProject.Application.Shutdown += new global::Microsoft.VisualBasic.ApplicationServices.ShutdownEventHandler(MySettings.AutoSaveSettings);
							MySettings.addedHandler = true;
						}
					}
				}
				return MySettings.defaultInstance;
			}
		}

		private static global::FileCleaner.My.MySettings defaultInstance = ((global::FileCleaner.My.MySettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new global::FileCleaner.My.MySettings())));
	}
}
