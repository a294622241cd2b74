using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Calranex.Unity.Connection.CUDLI;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinGrid;
using ScintillaNET;
using Xunit;

namespace CUDLI.Tests
{
	/// <summary>Reflection, modal-dialog answering and small lookups for the tests.</summary>
	internal static class TestHelp
	{
		private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

		/// <summary>Calls a (private) method as the program would, unwrapping what it throws.</summary>
		public static object Call(object pTarget, string pMethod, params object[] pArgs)
		{
			var type = pTarget as Type ?? pTarget.GetType();
			var method = type.GetMethods(Any).Single(m => m.Name == pMethod && m.GetParameters().Length == pArgs.Length);
			try
			{
				return method.Invoke(pTarget is Type ? null : pTarget, pArgs);
			}
			catch (TargetInvocationException ex)
			{
				ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
				throw;
			}
		}

		public static void Click(object pForm, string pHandler) => Call(pForm, pHandler, null, EventArgs.Empty);

		public static T Field<T>(object pTarget, string pName)
		{
			for (var type = pTarget.GetType(); type != null; type = type.BaseType)
			{
				var field = type.GetField(pName, Any | BindingFlags.DeclaredOnly);
				if (field != null)
					return (T)field.GetValue(pTarget);
			}
			return default(T);
		}

		// Set while Answer runs, so the guard leaves the dialogs to it.
		private static int _answering;

		/// <summary>
		/// Runs a test step on the UI thread (Ui.Run); a modal dialog that no Answer expects is closed and
		/// fails the test, so none can hang the run; so does an exception that a window event lets out.
		/// </summary>
		public static void Guarded(Action pStep)
		{
			Ui.Run(() =>
			{
				Exception error = null;
				System.Threading.ThreadExceptionEventHandler unhandled = (s, e) => error = error ?? e.Exception;
				Application.ThreadException += unhandled;
				var guard = new Timer { Interval = 200 };
				guard.Tick += (s, e) =>
				{
					var form = _answering > 0 ? null : Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
					if (form == null)
						return;
					error = error ?? new Exception("unexpected dialog: " + TextOf(form));
					form.Close();
				};
				guard.Start();
				try
				{
					pStep();
				}
				finally
				{
					Application.ThreadException -= unhandled;
					guard.Stop();
					guard.Dispose();
				}
				if (error != null)
					throw error;
			});
		}

		/// <summary>
		/// Runs pAction; each modal dialog it opens (also from inside an answer) goes to the next answer
		/// in turn. A dialog with no answer left is closed and fails the test, so none stays open.
		/// </summary>
		public static void Answer(Action pAction, params Action<Form>[] pAnswers)
		{
			var answers = new Queue<Action<Form>>(pAnswers);
			var handled = new HashSet<Form>(Application.OpenForms.Cast<Form>().Where(f => f.Modal));
			var timers = new List<Timer>();
			var errors = new List<Exception>();
			Action arm = null;
			arm = () =>
			{
				var timer = new Timer { Interval = 50 };
				timers.Add(timer);
				timer.Tick += (s, e) =>
				{
					var form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !handled.Contains(f));
					if (form == null)
						return;
					timer.Stop();
					handled.Add(form);
					// A fresh timer watches for the next dialog, even one this answer opens.
					arm();
					if (answers.Count == 0)
					{
						errors.Add(new Exception("unexpected dialog: " + TextOf(form)));
						form.Close();
						return;
					}
					try
					{
						answers.Dequeue()(form);
					}
					catch (Exception ex)
					{
						errors.Add(ex);
						if (form.Visible)
							form.Close();
						return;
					}
					// A dialog that its answer should have closed may not stay open.
					var watchdog = new Timer { Interval = 2000 };
					timers.Add(watchdog);
					watchdog.Tick += (s2, e2) =>
					{
						watchdog.Stop();
						if (!form.Visible)
							return;
						errors.Add(new Exception("dialog stayed open after its answer: " + TextOf(form)));
						form.Close();
					};
					watchdog.Start();
				};
				timer.Start();
			};
			arm();
			_answering++;
			try
			{
				pAction();
			}
			finally
			{
				_answering--;
				foreach (var timer in timers)
				{
					timer.Stop();
					timer.Dispose();
				}
			}
			if (errors.Count > 0)
				ExceptionDispatchInfo.Capture(errors[0]).Throw();
			Assert.True(answers.Count == 0, answers.Count + " expected dialog(s) did not open");
		}

		/// <summary>A message box's text, else the form's caption.</summary>
		public static string TextOf(Form pForm)
		{
			return Field<string>(pForm, "msgbox_text") ?? pForm.Text;
		}

		public static IEnumerable<Control> AllControls(Control pParent)
		{
			foreach (Control child in pParent.Controls)
			{
				yield return child;
				foreach (var grandChild in AllControls(child))
					yield return grandChild;
			}
		}

		public static void Press(Form pForm, string pButtonText)
		{
			AllControls(pForm).OfType<Button>().First(b => b.Text.Replace("&", "").Trim() == pButtonText).PerformClick();
		}

		/// <summary>Answers a save file dialog with pPath; returns the file name it offered.</summary>
		public static string SaveAs(Form pDialog, string pPath)
		{
			// Under Mono the dialog is a managed form whose owner is the SaveFileDialog.
			var name = Field<ComboBox>(Field<object>(pDialog, "owner"), "fileNameComboBox");
			var offered = name.Text;
			name.Text = pPath;
			Press(pDialog, "Save");
			return offered;
		}

		/// <summary>A file name in the tests' temp folder; no such file exists yet.</summary>
		public static string TempFile(string pName)
		{
			var folder = Path.Combine(Path.GetTempPath(), "cudli-tests");
			Directory.CreateDirectory(folder);
			var file = Path.Combine(folder, pName);
			File.Delete(file);
			return file;
		}

		public static UltraGridRow Row(UltraGrid pGrid, string pKey, string pValue)
		{
			return pGrid.Rows.Cast<UltraGridRow>().Single(r => string.Equals(Convert.ToString(r.Cells[pKey].Value).Trim(), pValue, StringComparison.OrdinalIgnoreCase));
		}

		public static string Text(UltraGridRow pRow, string pKey) => Convert.ToString(pRow.Cells[pKey].Value).Trim();

		public static Scintilla Editor(Form pForm) => Field<Scintilla>(pForm, "scintillaSQL");

		/// <summary>The main window's dock pane that holds pControl.</summary>
		public static DockableControlPane Pane(Control pControl) => Field<UltraDockManager>(Ui.Main, "ultraDockManager_frmMain").PaneFromControl(pControl);

		/// <summary>Runs pStep with the main window showing all data, then puts back its limit mode and chosen table.</summary>
		public static void ShowingAllData(Action pStep)
		{
			var main = Ui.Main;
			var wasLimited = !main.toolStripMain_Options_mnuShowAllData.Checked;
			var table = main.gridTables.ActiveRow == null ? null : Text(main.gridTables.ActiveRow, "tabname");
			try
			{
				main.MnuShowAllData_Click(null, EventArgs.Empty);
				pStep();
			}
			finally
			{
				if (wasLimited)
					main.MnuLimitDataTo100Rows_Click(null, EventArgs.Empty);
				if (table != null)
					main.gridTables.ActiveRow = Row(main.gridTables, "tabname", table);
			}
		}

		public static string RepoPath(params string[] pParts)
		{
			var root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", ".."));
			return Path.Combine(new[] { root }.Concat(pParts).ToArray());
		}

		/// <summary>Puts the stand-in desktop shell (explorer.exe) on the PATH, as the README's start command does.</summary>
		public static void UseStandInShell()
		{
			var bin = RepoPath("stubs", "bin");
			var path = Environment.GetEnvironmentVariable("PATH") ?? "";
			if (!path.Split(Path.PathSeparator).Contains(bin))
				Environment.SetEnvironmentVariable("PATH", bin + Path.PathSeparator + path);
		}

		/// <summary>A query on the stand-in server's current database (test setup and checks).</summary>
		public static DataTable Query(string pSql, params object[] pArgs)
		{
			var result = GlobalItems.oConnectionServer.DatabaseFunctions.FillDataTableBlocking(pSql, out DataTable table, false, pArgs);
			Assert.True(result.Successful, result.ToString());
			return table;
		}

		public static long LogLength()
		{
			var log = Calranex.Utility.Logger.CurrentLogFileName;
			return File.Exists(log) ? new FileInfo(log).Length : 0;
		}

		/// <summary>What the log got since it was pLength long.</summary>
		public static string LogSince(long pLength)
		{
			using (var stream = new FileStream(Calranex.Utility.Logger.CurrentLogFileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
			using (var reader = new StreamReader(stream))
			{
				stream.Seek(pLength, SeekOrigin.Begin);
				return reader.ReadToEnd();
			}
		}
	}
}
