using System;
using System.Windows.Forms;

namespace Calranex.Unity.Connection.CUDLI
{
	public static class Program
	{
		[STAThread]
		public static int Main(string[] args)
		{
			if (args.Length < 3)
			{
				Console.Error.WriteLine("Usage: CUDLI.exe <server address> <login> <password>");
				return 1;
			}
			return Start(args);
		}

		// Kept apart from Main so that the usage check needs no display and builds no window.
		private static int Start(string[] args)
		{
			// Visual styles must be set before GlobalItems builds FrmMain.Default.
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			// A server that can't be reached leaves the connection unattached; FrmMain_Load reports it.
			GlobalItems.oConnectionServer.AttachToDatabase(args[0], args[1], args[2]);
			Application.Run(FrmMain.Default);
			return 0;
		}
	}
}
