using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Calranex.Utility
{
	/// <summary>
	/// Writes time-stamped lines to one log file per day:
	/// %LOCALAPPDATA%/CUDLI/Logs/CUDLI_yyyy-MM-dd.log. Safe to call from any thread.
	/// </summary>
	public static class Logger
	{
		private static readonly object _lock = new object();
		private static StreamWriter _writer;
		private static string _writerFileName;

		/// <summary>The folder that holds the log files.</summary>
		private static string LogFolder
		{
			get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "CUDLI", "Logs"); }
		}

		/// <summary>
		/// Full path of today's log file. The folder and the file are made when the name is asked for,
		/// so there is something to view before the first line is written.
		/// </summary>
		public static string CurrentLogFileName
		{
			get
			{
				lock (_lock)
				{
					OpenWriter();
					return _writerFileName;
				}
			}
		}

		/// <summary>Writes a time-stamped line to the log file.</summary>
		public static void Log(string pText)
		{
			Log(pText, true, true, false, false, false, false, false);
		}

		/// <summary>
		/// Writes a line as the flags say:
		/// pAddTimeStamp - put the date and time in front of the text;
		/// pWriteToFile - write the line to the current log file;
		/// pWriteToConsole - also write the line to standard error;
		/// pFlushNow - accepted for the callers; every line is flushed anyway;
		/// pShowUser - also show the text to the user in a non-modal notice window (only when called
		///   on the thread that owns the program's open windows; never a modal dialog, so nothing
		///   waits on it);
		/// pUnused6, pUnused7 - no meaning; every caller passes false.
		/// </summary>
		public static void Log(string pText, bool pAddTimeStamp, bool pWriteToFile, bool pWriteToConsole, bool pFlushNow, bool pShowUser, bool pUnused6, bool pUnused7)
		{
			string line = pAddTimeStamp ? DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + pText : pText;
			lock (_lock)
			{
				if (pWriteToFile)
				{
					try
					{
						OpenWriter();
						_writer.WriteLine(line);
						_writer.Flush();
					}
					catch (Exception)
					{
						// Logging must never break the caller; a file that can't be written is skipped.
					}
				}
				if (pWriteToConsole)
					Console.Error.WriteLine(line);
			}
			// Only on the thread that owns the program's windows.
			if (pShowUser && Application.OpenForms.Count > 0 && !Application.OpenForms[0].InvokeRequired)
				ShowNotice(pText);
		}

		/// <summary>Writes what is buffered to the log file.</summary>
		public static void FlushLogging()
		{
			lock (_lock)
			{
				if (_writer != null)
					_writer.Flush();
			}
		}

		/// <summary>Flushes and closes the log file; a later Log call opens it again.</summary>
		public static void StopLogging()
		{
			lock (_lock)
			{
				if (_writer == null)
					return;
				try
				{
					_writer.Dispose();
				}
				catch (Exception)
				{
				}
				_writer = null;
				_writerFileName = null;
			}
		}

		// Opens (appending, readable by others) today's file; a new day switches to a new file.
		private static void OpenWriter()
		{
			string fileName = Path.Combine(LogFolder, "CUDLI_" + DateTime.Now.ToString("yyyy-MM-dd") + ".log");
			if (_writer != null && _writerFileName == fileName)
				return;
			if (_writer != null)
				_writer.Dispose();
			_writer = null;
			Directory.CreateDirectory(Path.GetDirectoryName(fileName));
			var stream = new FileStream(fileName, FileMode.Append, FileAccess.Write, FileShare.ReadWrite | FileShare.Delete);
			_writer = new StreamWriter(stream);
			_writerFileName = fileName;
		}

		private static void ShowNotice(string pText)
		{
			var notice = new Form
			{
				Text = "CUDLI",
				StartPosition = FormStartPosition.CenterScreen,
				Size = new Size(480, 200),
				TopMost = true,
				ShowInTaskbar = false,
				MinimizeBox = false,
				MaximizeBox = false
			};
			var text = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill, Text = pText };
			var ok = new Button { Text = "OK", Dock = DockStyle.Bottom };
			ok.Click += (s, e) => notice.Close();
			notice.Controls.Add(text);
			notice.Controls.Add(ok);
			notice.FormClosed += (s, e) => notice.Dispose();
			notice.Show();
		}
	}
}
