[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace AppManager.Tests
{
	using System;
	using System.Collections.Concurrent;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.Drawing;
	using System.IO;
	using System.Linq;
	using System.Reflection;
	using System.Runtime.ExceptionServices;
	using System.Threading;
	using System.Windows.Forms;
	using Microsoft.Win32;
	using Xunit;
	using MainWindow = global::AppManager.AppManager;

	/// <summary>
	/// WinForms under Mono keeps each window on the thread that made it, so every test body runs
	/// on one long-lived thread. The program's registry key is removed before and after each
	/// test, and the forms, processes and files that a test leaves are removed after it.
	/// </summary>
	public static class Ui
	{
		private static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
		public static readonly string StubLog = Path.Combine(Path.GetTempPath(), "appmanager-stub.log");
		private static readonly List<Process> running = new List<Process>();
		public static readonly string Root = Path.Combine(Path.GetTempPath(), "appmanager-tests");
		/// <summary>The placeholder colours of a found and a not-found launcher icon.</summary>
		public static readonly Color Found = Color.FromArgb(40, 110, 200), Missing = Color.FromArgb(80, 80, 80);

		static Ui()
		{
			var thread = new Thread(() => { foreach (var action in queue.GetConsumingEnumerable()) action(); });
			thread.IsBackground = true;
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			Environment.SetEnvironmentVariable("APPMANAGER_STUB_LOG", StubLog);
		}

		public static void Run(Action body)
		{
			Exception error = null;
			var done = new ManualResetEventSlim();
			queue.Add(() =>
			{
				try
				{
					Registry.CurrentUser.DeleteSubKeyTree("Software\\AppManager", false);
					File.Delete(StubLog);
					body();
				}
				catch (Exception ex) { error = ex; }
				try
				{
					foreach (var form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
					foreach (var process in running.Where(p => !p.HasExited)) process.Kill();
					running.Clear();
					if (Directory.Exists(Root)) Directory.Delete(Root, true);
					File.Delete(StubLog);
					Registry.CurrentUser.DeleteSubKeyTree("Software\\AppManager", false);
				}
				catch (Exception ex) { error = error ?? ex; }
				done.Set();
			});
			done.Wait();
			if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
		}

		/// <summary>Pumps the window messages until the condition holds or the time is up.</summary>
		public static bool Until(Func<bool> condition, int milliseconds = 5000)
		{
			var end = DateTime.Now.AddMilliseconds(milliseconds);
			while (!condition())
			{
				if (DateTime.Now > end) return false;
				Application.DoEvents();
				Thread.Sleep(10);
			}
			return true;
		}

		/// <summary>
		/// The registry as a first start leaves it: every path saved, empty unless given, so the
		/// window reads only these values.
		/// </summary>
		public static void Saved(params string[] namesAndValues)
		{
			RegWork.Create("first", "false");
			RegWork.Create("aboutNoty", "false");
			foreach (var name in new[] { "pSteam", "pRockstar", "pUplay", "pEpicGamesLauncher", "pOrigin", "pDiscord", "pDS4W" }) RegWork.Create(name, "");
			for (int i = 0; i < namesAndValues.Length; i += 2) RegWork.Create(namesAndValues[i], namesAndValues[i + 1]);
		}

		/// <summary>The main window, opened as Program.Main opens it.</summary>
		public static MainWindow Window()
		{
			Program.PrepareFirstStart();
			var window = new MainWindow();
			window.Show();
			Application.DoEvents();
			return window;
		}

		public static string Folder(string name)
		{
			return Directory.CreateDirectory(Path.Combine(Root, name)).FullName;
		}

		public static Color Pixel(Image image)
		{
			return ((Bitmap)image).GetPixel(0, 0);
		}

		public static string Log()
		{
			return File.Exists(StubLog) ? File.ReadAllText(StubLog) : "";
		}

		public static T Get<T>(object owner, string field)
		{
			return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
		}

		public static object Call(object owner, string method, params object[] args)
		{
			return owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
		}

		public static void Click(Control control, MouseButtons button)
		{
			Call(control, "OnMouseClick", new MouseEventArgs(button, 1, 1, 1, 0));
		}

		/// <summary>Answers the next message box with Yes, as a user confirming.</summary>
		public static void ConfirmNextMessageBox()
		{
			var timer = new System.Windows.Forms.Timer { Interval = 100 };
			timer.Tick += (s, e) =>
			{
				foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
				{
					timer.Dispose();
					box.DialogResult = DialogResult.Yes;
				}
			};
			timer.Start();
		}

		public static Form Open(string name)
		{
			return Application.OpenForms[name];
		}

		/// <summary>A process of that name, a copy of sleep, until the test kills it.</summary>
		public static Process Running(string name)
		{
			string path = Path.Combine(Folder(Guid.NewGuid().ToString()), name);
			File.Copy("/bin/sleep", path);
			var process = Process.Start(path, "60");
			running.Add(process);
			Until(() => Process.GetProcessesByName(name).Length > 0);
			return process;
		}

		/// <summary>A shell script at path that appends how it was called to the marker file.</summary>
		public static string Executable(string path, string marker)
		{
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			File.WriteAllText(path, "#!/bin/sh\necho \"$0 $*\" >> '" + marker + "'\n");
			Process.Start("chmod", "+x '" + path + "'").WaitForExit();
			return path;
		}
	}
}
