/*
 * Tests the tool windows' rules, mostly by calling their private methods through reflection on
 * real forms. The rules cover parsing stored procedure text into a parameter grid, reading and
 * checking parameter types and values, and building the EXECUTE PROCEDURE string. They also cover
 * searching across tables, refusing a duplicate favourite, dictionary lookups and colouring info
 * text. Tests that add procedure bodies or favourites remove them again in finally blocks.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Calranex.Unity.Connection.CUDLI;
using Calranex.Utility;
using IBM.Data.Informix;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static CUDLI.Tests.TestHelp;

namespace CUDLI.Tests
{
	/// <summary>The rules the tool windows rest on: parameter parsing and checks, search, favourites, dictionary.</summary>
	public class RuleTests
	{
		#region Stored procedure parameters (UpdateParamList)

		/// <summary>
		/// This body is parsed first in each case, so its two rows are on the grid when the case's
		/// own parse runs, and a failed parse can be seen to clear them.
		/// </summary>
		private const string TwoParameterProcedure = "\nCREATE PROCEDURE t_Two(\npA CHAR(36),\npB VARCHAR(64) DEFAULT NULL\n)\nUPDATE tbl_User SET Alias=pB WHERE ObjectID=pA;\nEND PROCEDURE;";

		/// <summary>
		/// Each case gives the expected rows as "Name Type Required" joined by |, whether a
		/// function was found (null skips that check) and an expected log text (null skips it). A
		/// parameter with DEFAULT is not required, and one without DEFAULT is required.
		/// </summary>
		[Theory]
		[InlineData(TwoParameterProcedure, "pA CHAR(36) True|pB VARCHAR(64) False", false, null)]
		[InlineData("CREATE FUNCTION t_Sum(\npA INT,\npB SMALLINT DEFAULT 0\n)\nRETURNS INT;\nRETURN pA + pB;\nEND FUNCTION;", "pA INT True|pB SMALLINT False", true, null)]
		[InlineData("\nCREATE PROCEDURE t_Spaced(pA INT, pB CHAR(36) DEFAULT NULL)\nUPDATE tbl_User SET IsTemplate=pA WHERE ObjectID=pB;\nEND PROCEDURE;", "pA INT True|pB CHAR(36) False", false, null)]
		[InlineData("\nCREATE PROCEDURE t_One(\npA INT\n)\nUPDATE tbl_User SET IsTemplate=pA WHERE 1=0;\nEND PROCEDURE;", "pA INT True", false, null)]
		[InlineData("\nCREATE FUNCTION t_Far(\npA INT,\npB INT\n)\n-- the sum of both values\nRETURNS INT;\nRETURN pA + pB;\nEND FUNCTION;", "pA INT True|pB INT True", false, null)]
		[InlineData("\nSELECT Alias FROM tbl_User WHERE Alias = 'operator';", "", null, "(error) couldn't find start of function or procedure")]
		[InlineData("\nCREATE PROCEDURE t_NoList\nUPDATE tbl_User SET Alias=Alias;\nEND PROCEDURE;", "", null, "(error) couldn't find start of the param list")]
		[InlineData("\nCREATE PROCEDURE t_None()\nUPDATE tbl_User SET IsTemplate=0 WHERE 1=0;\nEND PROCEDURE;", "", null, "(error) invalid param list")]
		public void UpdateParamList_ParsesTheProcedureText(string pBody, string pParameters, bool? pIsFunction, string pLogged)
		{
			Guarded(() =>
			{
				var view = FrmStoredProcedureView.Default;
				// The bodies are stored under procid 9001 and 9002, which the finally deletes. The
				// text goes in as a query parameter, so its quotes and line breaks need no
				// escaping.
				Query("insert into sysprocbody (procid, datakey, seqno, data) values (9001, 'T', 1, ?)", TwoParameterProcedure);
				Query("insert into sysprocbody (procid, datakey, seqno, data) values (9002, 'T', 1, ?)", pBody);
				try
				{
					// A list from before must not survive a failed parse.
					Call(view, "UpdateParamList", "9001");
					Assert.Equal(2, view.gridStoredProcedureParameters.Rows.Count);
					var start = LogLength();

					Call(view, "UpdateParamList", "9002");

					var parameters = view.gridStoredProcedureParameters.Rows.Cast<UltraGridRow>()
						.Select(r => Text(r, "Name") + " " + Text(r, "Type") + " " + Text(r, "Required"));
					Assert.Equal(pParameters, string.Join("|", parameters));
					if (pIsFunction.HasValue)
						Assert.Equal(pIsFunction.Value, Field<bool>(view, "_isFunction"));
					if (pLogged != null)
						Assert.Contains(pLogged, LogSince(start));
				}
				finally
				{
					Query("delete from sysprocbody where procid in (9001, 9002)");
				}
			});
		}

		#endregion

		#region Stored procedure values (FrmStoredProcedureExecute)

		/// <summary>
		/// Builds the parameter source that the execute form takes from flat triples of name, type
		/// text and required flag, one row per triple. With no arguments the source has no rows; a
		/// count not divisible by 3 throws when it reaches the partial triple.
		/// </summary>
		private static UltraDataSource Parameters(params object[] pNameTypeRequired)
		{
			var source = new UltraDataSource();
			source.Band.Columns.AddRange(new object[] { new UltraDataColumn("Name"), new UltraDataColumn("Type"), new UltraDataColumn("Required") { DataType = typeof(bool) } });
			for (var i = 0; i < pNameTypeRequired.Length; i += 3)
			{
				var row = source.Rows.Add();
				row.SetCellValue("Name", pNameTypeRequired[i]);
				row.SetCellValue("Type", pNameTypeRequired[i + 1]);
				row.SetCellValue("Required", pNameTypeRequired[i + 2]);
			}
			return source;
		}

		/// <summary>
		/// GetParameterInfo returns whether the type text is known and hands back the Informix type
		/// and length through two by-reference arguments. Type names ignore case, and SQL Server
		/// names map to Informix ones (uniqueidentifier to Char, TinyInt to SmallInt). A length
		/// needs digits in parentheses, and an unknown or empty name gives IfxType.Null with length
		/// 0.
		/// </summary>
		[Theory]
		[InlineData("varchar(255)", true, IfxType.VarChar, 255)]
		[InlineData("uniqueidentifier", true, IfxType.Char, 0)]
		[InlineData("TinyInt", true, IfxType.SmallInt, 0)]
		[InlineData("(10)", false, IfxType.Null, 0)]
		[InlineData("varchar(ten)", false, IfxType.Null, 0)]
		[InlineData("money", false, IfxType.Null, 0)]
		[InlineData("", false, IfxType.Null, 0)]
		public void GetParameterInfo_ReadsTypeAndLength(string pTypeString, bool pKnown, IfxType pType, int pLength)
		{
			Guarded(() =>
			{
				using (var execute = new FrmStoredProcedureExecute("csp_Test", Parameters(), false))
				{
					// Reflection copies the by-reference results back into this array, so the
					// array is kept and read after the call.
					var args = new object[] { pTypeString, null, null };
					Assert.Equal(pKnown, Call(execute, "GetParameterInfo", args));
					Assert.Equal(pType, args[1]);
					Assert.Equal(pLength, args[2]);
				}
			});
		}

		/// <summary>
		/// VARCHAR(5) takes five characters but not six, INT rejects 2147483648 (2^31) while BIGINT
		/// takes it, BIT rejects 32768, VARBINARY takes "00ff", and TEXT takes any length.
		/// </summary>
		[Theory]
		[InlineData("VARCHAR(5)", "abcde", true)]
		[InlineData("VARCHAR(5)", "abcdef", false)]
		[InlineData("BIT", "32768", false)]
		[InlineData("INT", "2147483648", false)]
		[InlineData("BIGINT", "2147483648", true)]
		[InlineData("DATETIME", "not a date", false)]
		[InlineData("VARBINARY", "00ff", true)]
		[InlineData("TEXT", "any length", true)]
		public void IsValueStringValid_ChecksTheValueAgainstItsType(string pTypeString, string pValue, bool pValid)
		{
			Guarded(() =>
			{
				using (var execute = new FrmStoredProcedureExecute("csp_Test", Parameters(), false))
				{
					var args = new object[] { pTypeString, null, null };
					Assert.True((bool)Call(execute, "GetParameterInfo", args));
					// The type and length found by GetParameterInfo feed IsValueStringValid, so
					// each case first needs a known type.
					Assert.Equal(pValid, Call(execute, "IsValueStringValid", pValue, args[1], args[2]));
				}
			});
		}

		[Fact]
		public void ExecuteCommand_LeavesOutEmptyValues_QuotesText_AndRefusesMissingOrInvalidValues()
		{
			Guarded(() =>
			{
				// Three parameters: required VARCHAR(10) pA, optional CHAR(36) pB and optional
				// SMALLINT pC.
				using (var execute = new FrmStoredProcedureExecute("csp_Test", Parameters("pA", "VARCHAR(10)", true, "pB", "CHAR(36)", false, "pC", "SMALLINT", false), false))
				{
					execute.Show();
					Action<string, string, string> values = (a, b, c) =>
					{
						Row(execute.gridParams, "Name", "pA").Cells["Value"].Value = a;
						Row(execute.gridParams, "Name", "pB").Cells["Value"].Value = b;
						Row(execute.gridParams, "Name", "pC").Cells["Value"].Value = c;
					};
					string message = null;
					Action<Form> read = box => { message = TextOf(box); box.Close(); };

					// The quote in O'Brien is doubled inside single quotes, the empty pB is left
					// out, and the SMALLINT 7 goes in unquoted.
					values("O'Brien", "", "7");
					Assert.True((bool)Call(execute, "ConstructProcCommandString"));
					Assert.Equal("EXECUTE PROCEDURE csp_Test(pA='O''Brien', pC=7)", GlobalItems.oConnectionServer.DatabaseFunctions.GetProcString());

					// A missing required pA is reported even though the other values are valid.
					values("", "x", "7");
					Answer(() => Click(execute, "ButtonShowCommand_Click"), read);
					Assert.Equal("Not all required parameters are provided.  Missing:pA", message);

					// 70000 is above the SMALLINT maximum of 32767, so pC is refused by name.
					values("a", "x", "70000");
					Answer(() => Click(execute, "ButtonShowCommand_Click"), read);
					Assert.Equal("Invalid value for parameter:pC", message);
					execute.Close();
				}
			});
		}

		#endregion

		#region Search (FrmSearch)

		/// <summary>
		/// Sets the search form's private options by reflection and opens it modally, then presses
		/// its Search button from inside the dialog. Results are read from ResultsTable once the
		/// dialog returns OK.
		/// </summary>
		private static DataTable Search(string pText, bool pWholeWords, bool pSkipObjectId, int pSearchIn)
		{
			using (var search = new FrmSearch())
			{
				Field<CheckBox>(search, "checkWholeWords").Checked = pWholeWords;
				Field<CheckBox>(search, "checkSkipObjectId").Checked = pSkipObjectId;
				Field<ComboBox>(search, "comboSearchIn").SelectedIndex = pSearchIn;
				search.SearchString = pText;
				Answer(() => Assert.Equal(DialogResult.OK, search.ShowDialog()), dialog => Field<Button>(dialog, "buttonSearch").PerformClick());
				return search.ResultsTable;
			}
		}

		/// <summary>
		/// With whole words, mail is found in tbl_COS.DisplayName but not in tbl_User.Alias, and
		/// without whole words a fragment such as dadf1c finds an ID column. The found and
		/// not-found pairs show that index 1 searches views but not tables, and index 2 the
		/// reverse.
		/// </summary>
		[Theory]
		[InlineData("mail", true, false, 0, "tbl_COS.DisplayName", "tbl_User.Alias")]
		[InlineData("dadf1c", false, false, 0, "tbl_Subscriber.MailboxObjectID", "tbl_User.Alias")]
		[InlineData("82dadf1c-8dcd-40bf-8d8e-7d82f139805b", false, true, 0, "tbl_Mailbox.MailboxID", "tbl_Subscriber.MailboxObjectID")]
		[InlineData("mail", false, false, 1, "vw_User.DisplayName", "tbl_User.DisplayName")]
		[InlineData("mail", false, false, 2, "tbl_User.DisplayName", "vw_User.DisplayName")]
		[InlineData("2012-03-14 09:20:01", true, true, 0, "tbl_User.CreationTime", "tbl_CallHandler.CreationTime")]
		public void Search_MatchesWholeWords_SkipsObjectIds_AndSearchesIn(string pText, bool pWholeWords, bool pSkipObjectId, int pSearchIn, string pFound, string pNotFound)
		{
			Guarded(() =>
			{
				var found = Search(pText, pWholeWords, pSkipObjectId, pSearchIn).Rows.Cast<DataRow>().Select(r => r["table"] + "." + r["column"]).ToList();
				Assert.Contains(pFound, found);
				Assert.DoesNotContain(pNotFound, found);
				// With ObjectID columns skipped, no found column may end in ObjectId, whatever its
				// case.
				if (pSkipObjectId)
					Assert.DoesNotContain(found, f => f.EndsWith("ObjectId", StringComparison.OrdinalIgnoreCase));
			});
		}

		[Fact]
		public void Search_RowNumbersPointAtTheValueInTheMainDataGrid()
		{
			Guarded(() => ShowingAllData(() =>
			{
				var main = Ui.Main;
				var searched = "57454572-0f81-4040-8e0d-3e84c29b8b62";
				var results = Search(searched, false, false, 0).Rows.Cast<DataRow>().ToList();
				// At least one hit must lie below row 3, so the check does not pass on the first
				// rows alone.
				Assert.Contains(results, r => (int)r["Row"] > 3);
				foreach (var inTable in results.GroupBy(r => (string)r["table"]))
				{
					main.gridTables.ActiveRow = Row(main.gridTables, "tabname", inTable.Key);
					foreach (var result in inTable)
						Assert.Equal(searched, Text(main.gridData.Rows[(int)result["Row"] - 1], (string)result["column"]));
				}
			}));
		}

		#endregion

		#region Favourites

		[Fact]
		public void FavoriteAdd_RefusesANameAlreadyTaken()
		{
			Guarded(() =>
			{
				Click(Ui.Main, "QueryBuilderToolStripMenuItem_Click");
				var builder = FrmQueryBuilder.Default;
				// A new GUID in the name keeps it from clashing with favourites that already
				// exist.
				var name = "fav " + Guid.NewGuid().ToString("N");
				Action<Form> answerName = input => { ((InputBox)input).DialogValue = name; Press(input, "OK"); };
				string message = null;
				try
				{
					Editor(builder).Text = "select * from vw_User";
					Answer(() => Click(builder, "ToolStripMenuFavoritesAdd_Click"), answerName);
					Assert.False(FrmQueryBuilder.IsQueryNameUnique(name));

					Editor(builder).Text = "select * from vw_COS";
					// Adding under the same name must bring up a refusal box after the name is
					// given; the unchanged query and the single menu entry show that nothing was
					// replaced or added.
					Answer(() => Click(builder, "ToolStripMenuFavoritesAdd_Click"), answerName, box => { message = TextOf(box); box.Close(); });

					Assert.Equal("There is already a favorite item with that name, please select another", message);
					Assert.Equal("select * from vw_User", FrmQueryBuilder.GetQueryByName(name));
					Assert.Single(Field<ToolStripMenuItem>(builder, "ToolStripMenuItemFavorites").DropDownItems.Cast<ToolStripItem>(), i => i.Text == name);
				}
				finally
				{
					// Cleanup ticks only the favourite with this name in the manage dialog and
					// deletes it.
					Answer(() => Click(builder, "ToolStripMenuFavoritesManage_Click"), manage =>
					{
						foreach (ListViewItem item in ((FrmManageFavorites)manage).listFavorites.Items)
							item.Checked = item.Text == name;
						Press(manage, "Delete Checked");
						Press(manage, "Close");
					});
					builder.Hide();
				}
			});
		}

		#endregion

		#region Data dictionary

		/// <summary>
		/// Database names ignore case, and a mailbox store such as UnityMbxDB6 uses the mailbox
		/// dictionary, where table names ignore case too. An unknown table or column gives a fixed
		/// "No data dictionary information found" text.
		/// </summary>
		[Theory]
		[InlineData("UnityMbxDB6", "Tbl_Message", null, "tbl_Message\r\nDescription: ")]
		[InlineData("UnityDirDB", "tbl_Message", null, "No data dictionary information found for table tbl_Message")]
		[InlineData("UnityDirDB", "tbl_User", "NoSuchColumn", "No data dictionary information found for column NoSuchColumn of table tbl_User")]
		public void Dictionary_MailboxStoresShareOneDictionary_UnknownTableOrColumnSaysSo(string pDatabase, string pTable, string pColumn, string pStart)
		{
			var type = DataDictionary.GetDatabaseTypeFromName(pDatabase);
			var info = pColumn == null ? DataDictionary.GetTableInfo(type, pTable) : DataDictionary.GetColumnInfo(type, pTable, pColumn);
			// The \r\n in the expected text is swapped for the platform's line break before
			// comparing.
			Assert.StartsWith(pStart.Replace("\r\n", Environment.NewLine), info);
		}

		#endregion

		#region Info text colouring

		[Fact]
		public void ColorizeRichText_ColoursEveryMatch_OneAtTheFirstCharacterToo()
		{
			Guarded(() =>
			{
				// "Notes: a\n" is 9 characters long, so the second "Notes: " starts at index 9.
				// Both 7-character matches, including the one at index 0, must come out blue.
				var box = new RichTextBox { Text = "Notes: a\nNotes: b" };
				RichTextControlExtensions.ColorizeRichText(ref box, System.Drawing.Color.Blue, "Notes: ");
				foreach (var start in new[] { 0, 9 })
				{
					box.Select(start, 7);
					Assert.Equal(System.Drawing.Color.Blue.ToArgb(), box.SelectionColor.ToArgb());
				}
			});
		}

		#endregion
	}
}
