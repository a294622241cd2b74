using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Calranex.UnityConnectionServer;
using IBM.Data.Informix;

namespace Calranex.Utility
{
	public enum ConnectionStatus
	{
		Detached,
		Attached
	}

	/// <summary>
	/// The one connection to the Connection server's databases, and what is known about the server.
	/// </summary>
	public class ConnectionServer
	{
		/// <summary>Held by every command run on CxnDbConnection, so only one runs at a time.</summary>
		internal readonly object ConnectionLock = new object();

		public ConnectionStatus DatabaseConnectionStatus { get; private set; } = ConnectionStatus.Detached;

		/// <summary>The server address as given at attach.</summary>
		public string DatabaseServerName { get; private set; } = "";

		/// <summary>The server address resolved to its first IPv4 address, or as given when it can't be.</summary>
		public string DatabaseServerIpAddress { get; private set; } = "";

		/// <summary>The server's version, e.g. "8.6.2.20000.76".</summary>
		public string UnityVersionString { get; private set; } = "";

		public string CurrentDatabaseName { get; private set; } = "";

		/// <summary>The form a background fetch's splash screen stands over.</summary>
		public Form InvokingForm { get; set; }

		public IfxConnection CxnDbConnection { get; private set; }

		public AdoNetDatabaseFunctions DatabaseFunctions { get; }

		public ConnectionServer(Form pInvokingForm)
		{
			InvokingForm = pInvokingForm;
			DatabaseFunctions = new AdoNetDatabaseFunctions(this);
		}

		/// <summary>
		/// Opens the connection to UnityDirDB on the server and reads its version. On failure the
		/// error is logged and the server stays Detached.
		/// </summary>
		public bool AttachToDatabase(string pServerAddress, string pLogin, string pPassword)
		{
			lock (ConnectionLock)
			{
				DatabaseConnectionStatus = ConnectionStatus.Detached;
				try
				{
					if (CxnDbConnection != null)
						CxnDbConnection.Close();
					CxnDbConnection = new IfxConnection("Host=" + pServerAddress + ";Server=unity;Service=20532;Protocol=onsoctcp;Database=UnityDirDB;UID=" + pLogin + ";PWD=" + pPassword);
					CxnDbConnection.Open();
					using (var cmd = new IfxCommand("SELECT FIRST 1 Version FROM vw_Version", CxnDbConnection))
						UnityVersionString = Convert.ToString(cmd.ExecuteScalar());
				}
				catch (Exception ex)
				{
					Logger.Log("(error) attaching to database UnityDirDB on server " + pServerAddress + " in AttachToDatabase on ConnectionServer:" + ex.Message);
					try
					{
						CxnDbConnection?.Close();
					}
					catch (Exception)
					{
					}
					return false;
				}
				DatabaseServerName = pServerAddress;
				DatabaseServerIpAddress = ResolveIpAddress(pServerAddress);
				CurrentDatabaseName = "UnityDirDB";
				DatabaseConnectionStatus = ConnectionStatus.Attached;
				return true;
			}
		}

		/// <summary>Switches the connection to another database of the same server (e.g. UnityMbxDB1).</summary>
		public bool ChangeActiveDatabase(string pDatabaseName)
		{
			lock (ConnectionLock)
			{
				try
				{
					CxnDbConnection.ChangeDatabase(pDatabaseName);
				}
				catch (Exception ex)
				{
					Logger.Log("(error) changing active database to " + pDatabaseName + " in ChangeActiveDatabase on ConnectionServer:" + ex.Message);
					return false;
				}
				CurrentDatabaseName = pDatabaseName;
				return true;
			}
		}

		/// <summary>
		/// True when the server's version is at least a.b.c.d.e, comparing the numbers in order
		/// (a part that is missing or not a number counts as 0).
		/// </summary>
		public bool IsConnectionVersionAtLeast(int pMajor, int pMinor, int pBuild, int pRevision, int pPatch)
		{
			var wanted = new[] { pMajor, pMinor, pBuild, pRevision, pPatch };
			var parts = (UnityVersionString ?? "").Split('.');
			for (var i = 0; i < wanted.Length; i++)
			{
				int have;
				if (i >= parts.Length || !int.TryParse(parts[i].Trim(), out have))
					have = 0;
				if (have != wanted[i])
					return have > wanted[i];
			}
			return true;
		}

		private static string ResolveIpAddress(string pServerAddress)
		{
			try
			{
				var address = Dns.GetHostAddresses(pServerAddress).FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork);
				if (address != null)
					return address.ToString();
			}
			catch (Exception)
			{
			}
			return pServerAddress;
		}
	}
}
