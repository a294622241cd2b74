using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using Calranex.Utility;
using Calranex.Utilities;

namespace Calranex.Unity.Connection.CUDLI
{
	/// <summary>
	/// Lists the favourite queries saved in the settings database and deletes the checked ones.
	/// </summary>
	public partial class FrmManageFavorites : Form
	{
		public FrmManageFavorites()
		{
			InitializeComponent();
		}

		private void FrmManageFavorites_Load(object sender, EventArgs e)
		{
			LoadFavorites();
		}

		private void LoadFavorites()
		{
			listFavorites.Items.Clear();

			DataTable resultTable = null;
			var result = SettingsSqliteDatabaseFunctions.FillDataTable("SELECT Name, Sql FROM QueryFavorites ORDER BY Name", ref resultTable);
			if (!result.Successful)
			{
				Logger.Log("(error) fetching favorites in LoadFavorites on FrmManageFavorites:" + result);
				return;
			}

			foreach (DataRow favorite in resultTable.Rows)
			{
				// The list shows the query on one line; the name is the key used for deleting.
				var item = new ListViewItem(favorite[0].ToString());
				item.SubItems.Add(favorite[1].ToString().Replace("\r", " ").Replace("\n", " "));
				listFavorites.Items.Add(item);
			}
			labelCount.Text = "Favorites=" + listFavorites.Items.Count;
		}

		/// <summary>
		/// Deletes the favourite with this name from the settings database.
		/// </summary>
		private static void DeleteFavorite(string pName)
		{
			using (var cmd = new System.Data.SQLite.SQLiteCommand())
			{
				cmd.Connection = SettingsSqliteDatabaseFunctions.SqliteConnection;
				cmd.CommandText = "DELETE FROM QueryFavorites WHERE Name=@Name";
				cmd.Parameters.AddWithValue("@Name", pName);
				try
				{
					cmd.ExecuteNonQuery();
				}
				catch (Exception ex)
				{
					if (Debugger.IsAttached)
						Debugger.Break();
					Logger.Log("(error) deleting favorite in DeleteFavorite on FrmManageFavorites:" + ex.Message);
				}
			}
		}

		private void ButtonDelete_Click(object sender, EventArgs e)
		{
			// Checked items are deleted; with none checked, the selected ones are.
			var items = listFavorites.CheckedItems.Count > 0 ? (System.Collections.IList)listFavorites.CheckedItems : listFavorites.SelectedItems;
			if (items.Count == 0)
			{
				MessageBox.Show("Check the favorites you want to delete first");
				return;
			}

			foreach (ListViewItem item in items)
			{
				DeleteFavorite(item.Text);
			}
			LoadFavorites();
		}

		private void ButtonClose_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
