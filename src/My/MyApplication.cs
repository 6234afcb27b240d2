/*
 * Starts the program through the VB application framework. Main hands its arguments to the one
 * shared MyApplication, whose Run builds the main window in OnCreateMainForm and passes it the
 * command-line arguments.
 */
using System;
using System.Linq;
using Microsoft.VisualBasic.ApplicationServices;

namespace FileCleaner.My
{
    // The program's VB application object: Run raises Shutdown, where MySettings saves.
    internal class MyApplication : WindowsFormsApplicationBase
    {
        public MyApplication() : base(AuthenticationMode.Windows)
        {
            EnableVisualStyles = true;
            SaveMySettingsOnExit = true;
        }

        [STAThread]
        internal static void Main(string[] args)
        {
            MyProject.Application.Run(args);
        }

        protected override void OnCreateMainForm()
        {
            // Each command-line argument becomes one path in the list of files to delete.
            MainForm = new frmMain(CommandLineArgs.ToArray());
        }
    }

    internal static class MyProject
    {
        internal static MyApplication Application { get; } = new MyApplication();
    }

    internal static class MySettingsProperty
    {
        internal static MySettings Settings
        {
            get
            {
                return MySettings.Default;
            }
        }
    }
}
