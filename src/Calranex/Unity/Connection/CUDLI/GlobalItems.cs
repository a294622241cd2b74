/*
 * Holds one shared ConnectionServer tied to the main form, plus shutdown and help actions.
 * FinalExit optionally asks for confirmation, stops logging, closes the database and three forms,
 * then ends the process. OpenHelpFile opens a help page from the install folder.
 */
using Calranex.Utility;
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.ApplicationServices;

namespace Calranex.Unity.Connection.CUDLI
{
	public static class GlobalItems
	{
		public static ConnectionServer oConnectionServer = new ConnectionServer(FrmMain.Default);

		public static bool FinalExit(bool bAskToExit = false)
		{
			if (bAskToExit)
			{
				if (Interaction.MsgBox("Are you sure you want to exit?", MsgBoxStyle.YesNo, "Exit application?") == MsgBoxResult.No)
				{
					return false;
				}
			}
			// If StopLogging throws, the connection is left open, but the error is swallowed and
			// shutdown continues.
			try
			{
                Calranex.Utility.Logger.StopLogging();
				oConnectionServer.CxnDbConnection.Close();
			}
			catch (Exception ex)
			{
			}
			try
			{
				FrmSplashScreen.Default.Close();
				FrmQueryBuilder.Default.Close();
				FrmAboutBox.Default.Close();
			}
			catch (Exception ex)
			{
			}
			// This ends the process with code 0, so callers only ever get false back, when the
			// user answers No.
			Environment.Exit(0);
			return true;
		}

		public static void OpenHelpFile()
		{
			// This instance is created only to read Info.DirectoryPath, the running assembly's
			// folder.
			WindowsFormsApplicationBase windowsFormsApplicationBase = new WindowsFormsApplicationBase();
			string helpFilePath = windowsFormsApplicationBase.Info.DirectoryPath + "\\Help\\CUDLI.htm";
			if (File.Exists(helpFilePath))
			{
				try
				{
					Process.Start(helpFilePath);
				}
				catch (Exception ex)
				{
					MessageBox.Show("Error launching help file: " + helpFilePath);
				}
			}
			else
			{
				MessageBox.Show("Help file not found under install directory");
			}
		}
	}
}
