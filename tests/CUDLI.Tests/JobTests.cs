/*
 * Checks the state right after start-up. The connection is attached to UnityDirDB, the status bar
 * names it, and the table list holds tbl_User and vw_User, with every name beginning with vw_ or
 * tbl_.
 */
using System.Linq;
using Calranex.Unity.Connection.CUDLI;
using Calranex.Utility;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace CUDLI.Tests
{
	public class JobTests
	{
		[Fact]
		public void Start_AttachesToUnityDirDB_AndListsItsTablesAndViews()
		{
			Ui.Run(() =>
			{
				Assert.Equal(ConnectionStatus.Attached, GlobalItems.oConnectionServer.DatabaseConnectionStatus);
				Assert.Equal("DB=UnityDirDB", Ui.Main.statusDBName.Text);
				var names = Ui.Main.gridTables.Rows.Cast<UltraGridRow>().Select(r => r.Cells["tabname"].Value.ToString()).ToList();
				Assert.Contains("tbl_User", names);
				Assert.Contains("vw_User", names);
				Assert.All(names, n => Assert.True(n.StartsWith("vw_") || n.StartsWith("tbl_")));
			});
		}
	}
}
