using System;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Calranex.Utility
{
	/// <summary>Compares the running program's version with the one published on its home page.</summary>
	public static class ApplicationVersionCheck
	{
		/// <summary>Reads the page at pUrl (http://, https:// or file://) and tells the user which version is newer.</summary>
		public static void CheckForUpdatedVersionBlocking(string pUrl)
		{
			MessageBox.Show(GetVersionCheckMessage(pUrl), "Check for Updated Version");
		}

		/// <summary>
		/// What CheckForUpdatedVersionBlocking shows: the published version (the first d.d.d or
		/// d.d.d.d on the page) against the running one, or that the page could not be read (logged).
		/// </summary>
		private static string GetVersionCheckMessage(string pUrl)
		{
			var running = typeof(ApplicationVersionCheck).Assembly.GetName().Version;
			string page;
			try
			{
				using (var client = new WebClient())
					page = client.DownloadString(pUrl);
			}
			catch (Exception ex)
			{
				Logger.Log("(error) reading the application home page " + pUrl + " in CheckForUpdatedVersionBlocking on ApplicationVersionCheck:" + ex.Message);
				return "Could not read the application home page to check for a newer version:" + Environment.NewLine + pUrl + Environment.NewLine + ex.Message;
			}
			var match = Regex.Match(page, @"\d+\.\d+\.\d+(\.\d+)?");
			Version published;
			if (!match.Success || !Version.TryParse(match.Value, out published))
			{
				Logger.Log("(error) no version number found on the application home page " + pUrl + " in CheckForUpdatedVersionBlocking on ApplicationVersionCheck");
				return "Could not find a version number on the application home page:" + Environment.NewLine + pUrl;
			}
			// Compare the same number of parts, so 1.2.0 equals 1.2.0.0.
			var runningCompared = published.Revision < 0 ? new Version(running.Major, running.Minor, running.Build) : running;
			var order = published.CompareTo(runningCompared);
			if (order > 0)
				return "A newer version is available: " + published + " (you are running " + running + ")." + Environment.NewLine + "Download it from " + pUrl;
			if (order < 0)
				return "You are running a newer version (" + running + ") than the one published (" + published + ").";
			return "You are running the latest version (" + running + ").";
		}
	}
}
