/*
 * Tests pass each step to Run, which queues it for one background STA thread and blocks until it
 * finishes, rethrowing any exception with its original stack trace. The first Run call first
 * queues Start, which deletes the .db files, attaches the connection and shows the main form, so
 * every later step finds the window open. Pump lets pending window messages be handled between
 * steps.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Calranex.Unity.Connection.CUDLI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CUDLI.Tests
{
	/// <summary>Runs test steps on one STA thread, the way the program runs its windows, and starts
	/// the program once against the stand-in server (fresh databases from the seed scripts).</summary>
	public static class Ui
	{
		private static readonly BlockingCollection<Action> _queue = new BlockingCollection<Action>();

		private static bool _started;

		static Ui()
		{
			var thread = new Thread(() => { foreach (var action in _queue.GetConsumingEnumerable()) action(); });
			thread.SetApartmentState(ApartmentState.STA);
			thread.IsBackground = true;
			thread.Start();
		}

		private static void Start()
		{
			foreach (var db in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "servers", "localhost"), "*.db"))
				File.Delete(db);
			Application.EnableVisualStyles();
			GlobalItems.oConnectionServer.AttachToDatabase("localhost", "cudli", "secret");
			FrmMain.Default.Show();
			Pump();
		}

		public static void Run(Action pAction)
		{
			if (!_started)
			{
				_started = true;
				// Start goes through the same queue, so it finishes before pAction is queued.
				Run(Start);
			}
			ExceptionDispatchInfo error = null;
			using (var done = new ManualResetEventSlim())
			{
				_queue.Add(() =>
				{
					try { pAction(); }
					catch (Exception ex) { error = ExceptionDispatchInfo.Capture(ex); }
					finally { done.Set(); }
				});
				done.Wait();
			}
			error?.Throw();
		}

		public static T Run<T>(Func<T> pFunc)
		{
			T result = default(T);
			Run(() => { result = pFunc(); });
			return result;
		}

		public static void Pump()
		{
			// Five passes with 10 ms sleeps give pending messages and timers roughly 50 ms to be
			// handled.
			for (var i = 0; i < 5; i++) { Application.DoEvents(); Thread.Sleep(10); }
		}

		public static FrmMain Main => FrmMain.Default;
	}
}
