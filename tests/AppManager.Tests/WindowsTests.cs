/*
 * Drives the program's windows end to end through Ui.Run, so each test body runs on the shared UI
 * thread with the user registry key and leftovers cleared around it. Private controls are reached
 * by field name through Ui.Get and Ui.Call, and clicks are made with PerformClick or Ui.Click.
 * Network features are pointed at loopback: Serve answers each request from a callback, and a test
 * that expects failure uses a port with no listener. Tests that write to the machine hive or next
 * to the test binaries undo that in their own finally blocks, since Run's cleanup covers only the
 * user key, Ui.Root and the stub log.
 */
namespace AppManager.Tests
{
	using System;
	using System.IO;
	using System.Linq;
	using System.Net;
	using System.Threading;
	using System.Windows.Forms;
	using global::AppManager.Forms;
	using global::AppManager.Helpers;
	using Microsoft.Win32;
	using Xunit;

	public class WindowsTests
	{
		/// <summary>
		/// Machine registry keys read for the processor and video card names; the system panel test
		/// writes test values into them.
		/// </summary>
		private const string Processor = @"HARDWARE\DESCRIPTION\System\CentralProcessor\0";
		private const string VideoCard = @"SYSTEM\CurrentControlSet\Control\Class\{4d36e968-e325-11ce-bfc1-08002be10318}\0000";

		/// <summary>Serves the given bytes on loopback until the test ends.</summary>
		public static HttpListener Serve(string prefix, Func<string, byte[]> answer)
		{
			// The caller's using block closes the listener; GetContext then throws, and the loop
			// ends either through the ObjectDisposedException return or through the IsListening
			// check after another exception is swallowed.
			var listener = new HttpListener();
			listener.Prefixes.Add(prefix);
			listener.Start();
			// A background thread, so a listener left blocking cannot keep the test process alive.
			new Thread(() =>
			{
				while (listener.IsListening)
				{
					try
					{
						var context = listener.GetContext();
						// The callback sees only the path, without the query; a null answer
						// becomes a 404 and any array a 200 with those bytes.
						byte[] body = answer(context.Request.Url.AbsolutePath);
						context.Response.StatusCode = body == null ? 404 : 200;
						if (body != null) context.Response.OutputStream.Write(body, 0, body.Length);
						context.Response.Close();
					}
					catch (ObjectDisposedException) { return; }
					catch (Exception) { }
				}
			}) { IsBackground = true }.Start();
			return listener;
		}

		[Fact]
		public void Loading_ShowsTheTextAndClosesByItself() => Ui.Run(() =>
		{
			var notice = new Notyfication();
			// The notice is expected to be visible and topmost at once, to show its text in red,
			// and to dispose itself within 3000 ms with no further call from the test.
			notice.Loading("Ошибка", true, 300);
			Assert.True(notice.Visible && notice.TopMost);
			Assert.Equal(System.Drawing.Color.Red, Ui.Get<Label>(notice, "labelText").ForeColor);
			Assert.True(Ui.Until(() => notice.IsDisposed, 3000));
		});

		[Fact]
		public void DownloadApps_SavesTheInstallerUnderItsNameInTemp() => Ui.Run(() =>
		{
			byte[] installer = { 1, 2, 3, 4, 5 };
			string msi = Path.Combine(Path.GetTempPath(), "EpicSetup.msi");
			string exe = Path.Combine(Path.GetTempPath(), "DiscordSetup.exe");
			using (Serve("http://127.0.0.1:18733/", path => installer))
			{
				try
				{
					// The saved name is the third argument plus an extension: the test expects
					// .msi for a path ending in .msi even with a query, and .exe for a path with
					// no extension.
					new Notyfication().DownloadApps("http://127.0.0.1:18733/installer/Epic.msi?id=1", "Epic Games Launcher", "EpicSetup");
					new Notyfication().DownloadApps("http://127.0.0.1:18733/api/download?platform=win", "Discord", "DiscordSetup");
					// Polled through Until, which pumps messages, because the files and the second
					// notice's red label may not be ready when DownloadApps returns.
					Assert.True(Ui.Until(() => File.Exists(msi) && File.Exists(exe) && Application.OpenForms.Count == 2 && Ui.Get<Label>(Application.OpenForms[1], "labelText").ForeColor == System.Drawing.Color.Red));
					Assert.Equal(installer, File.ReadAllBytes(msi));
					Assert.Equal(installer, File.ReadAllBytes(exe));
				}
				finally
				{
					// The installers land in the shared temp folder, outside Ui.Root, so they are
					// removed here.
					File.Delete(msi);
					File.Delete(exe);
				}
			}
			var failed = new Notyfication();
			// Nothing listens on port 18734, so the download fails and the notice is expected to
			// turn red and then dispose itself.
			failed.DownloadApps("http://127.0.0.1:18734/Steam.exe", "Steam", "SteamSetup");
			Assert.True(Ui.Until(() => Ui.Get<Label>(failed, "labelText").ForeColor == System.Drawing.Color.Red));
			Assert.True(Ui.Until(() => failed.IsDisposed));
		});

		[Fact]
		public void AboutButton_OpensOneWindowWithTheVersion() => Ui.Run(() =>
		{
			var window = Ui.Window();
			// Clicked twice: the second click must not open another About window, as Assert.Single
			// checks.
			Ui.Get<Button>(window, "aboutProgram").PerformClick();
			Ui.Get<Button>(window, "aboutProgram").PerformClick();
			var about = Assert.Single(Application.OpenForms.OfType<AboutProgram>());
			Assert.Contains("Версия программы: " + CheckUpdater.curVersion, Ui.Get<Label>(about, "labelAbout").Text);
		});

		[Fact]
		public void SystemPanel_OpensSysInfoAndTogglesSensors() => Ui.Run(() =>
		{
			// Fake names go into the machine hive for SysInfo and Sensors to show; the finally
			// block removes them because Run's cleanup touches only the user key.
			using (var key = Registry.LocalMachine.CreateSubKey(Processor)) key.SetValue("ProcessorNameString", "Test CPU 3000");
			using (var key = Registry.LocalMachine.CreateSubKey(VideoCard)) key.SetValue("DriverDesc", "Test GPU 42");
			try
			{
				var window = Ui.Window();
				var panel = Ui.Get<Panel>(window, "Systeminfo");
				Ui.Click(panel, MouseButtons.Left);
				// A left click on the panel and another on label2 must still leave a single
				// SysInfo window.
				Ui.Click(Ui.Get<Label>(window, "label2"), MouseButtons.Left);
				var info = Ui.Get<Label>(Assert.Single(Application.OpenForms.OfType<SysInfo>()), "labelInfo").Text;
				Assert.Contains("Процессор: Test CPU 3000", info);
				Assert.Contains("Логических процессоров: " + Environment.ProcessorCount, info);
				Assert.Matches("Оперативная память: [1-9][0-9]* МБ", info);

				// Right clicks toggle Sensors: the first opens it at the screen origin, the second
				// closes it.
				Ui.Click(panel, MouseButtons.Right);
				var sensors = Assert.Single(Application.OpenForms.OfType<Sensors>());
				Assert.Equal(System.Drawing.Point.Empty, sensors.Location);
				Assert.Matches("ЦП: Test CPU 3000\nВидеокарта: Test GPU 42\nТемпература: —\nОЗУ: [0-9]+ из [1-9][0-9]* МБ \\([0-9]+%\\)", Ui.Get<Label>(sensors, "labelSensors").Text);
				Ui.Click(panel, MouseButtons.Right);
				Assert.Empty(Application.OpenForms.OfType<Sensors>());
			}
			finally
			{
				Registry.LocalMachine.DeleteSubKeyTree(@"HARDWARE\DESCRIPTION\System\CentralProcessor\0", false);
				Registry.LocalMachine.DeleteSubKeyTree(VideoCard, false);
			}
		});

		[Fact]
		public void Settings_SavesATypedPathThatTheNextSearchFindsAndStarts() => Ui.Run(() =>
		{
			string folder = Ui.Folder("DS4Windows");
			string marker = Path.Combine(folder, "started");
			string ds4 = Ui.Executable(Path.Combine(folder, "DS4Windows.exe"), marker);
			Ui.Saved("pSteam", "/saved/steam.exe");
			var window = Ui.Window();
			Ui.Get<Button>(window, "Settings").PerformClick();
			Ui.Get<Button>(window, "Settings").PerformClick();
			var settings = Assert.Single(Application.OpenForms.OfType<SettingsAppManager>());
			// The boxes follow the order of names in Ui.Saved, so index 0 is pSteam and index 6 is
			// pDS4W.
			var paths = Ui.Get<TextBox[]>(settings, "paths");
			Assert.Equal("/saved/steam.exe", paths[0].Text);
			paths[6].Text = ds4;
			Ui.Get<Button>(settings, "save").PerformClick();
			Assert.Equal(ds4, RegWork.GetOpen("pDS4W", "Software\\AppManager"));
			Assert.Equal("/saved/steam.exe", RegWork.GetOpen("pSteam", "Software\\AppManager"));

			// The search timer's handler is called directly instead of waiting for the timer; it
			// should find the saved path and paint the icon in the found colour.
			Ui.Call(window, "timer2_Tick", null, EventArgs.Empty);
			Assert.Equal(Ui.Found, Ui.Pixel(Ui.Get<PictureBox>(window, "ds4windows").Image));
			// Clicking the icon starts the script, which creates the marker file when it runs.
			Ui.Click(Ui.Get<PictureBox>(window, "ds4windows"), MouseButtons.Left);
			Assert.True(Ui.Until(() => File.Exists(marker)));
		});

		[Fact]
		public void IpWindow_LooksUpAnAddressAndOpensOneRouterPage() => Ui.Run(() =>
		{
			var window = Ui.Window();
			Ui.Get<Button>(window, "checkIp").PerformClick();
			var ip = Assert.IsType<Ip>(Ui.Open("IP"));
			var address = Ui.Get<TextBox>(ip, "address");
			var result = Ui.Get<Label>(ip, "result");
			address.Text = "127.0.0.1";
			Ui.Get<Button>(ip, "check").PerformClick();
			Assert.Contains("Адреса: 127.0.0.1", result.Text);
			Assert.Contains("Ping: Success", result.Text);
			Assert.Matches("Имя хоста: .+", result.Text);
			// A blank address gets the prompt instead of a lookup; the .invalid domain is reserved
			// and never resolves, so the error branch runs.
			address.Text = " ";
			Ui.Get<Button>(ip, "check").PerformClick();
			Assert.Equal("Введите IP-адрес или имя хоста", result.Text);
			address.Text = "no-such-host.invalid";
			Ui.Get<Button>(ip, "check").PerformClick();
			Assert.StartsWith("Ошибка: ", result.Text);

			Ui.Get<Button>(ip, "router").PerformClick();
			Ui.Get<Button>(ip, "router").PerformClick();
			Assert.Single(Application.OpenForms.OfType<RouterPage>());
		});

		[Fact]
		public void CheckUpdater_DownloadsOnlyANewerVersion() => Ui.Run(() =>
		{
			// Captured by the server callback, so changing it below changes the answer to
			// /version.txt; every other path returns the program bytes.
			string version = "99.0";
			byte[] program = { 7, 7, 7 };
			using (Serve("http://127.0.0.1:18731/", path => path == "/version.txt" ? System.Text.Encoding.ASCII.GetBytes(version) : program))
			{
				string newer = Path.Combine(AppContext.BaseDirectory, "AppManager_99.0.exe");
				string older = Path.Combine(AppContext.BaseDirectory, "AppManager_0.9.exe");
				try
				{
					// Opening the window is expected to check for updates and save version 99.0
					// beside the test binaries before Window returns.
					Ui.Window();
					Assert.Equal(program, File.ReadAllBytes(newer));
					version = "0.9";
					CheckUpdater.CheckAndDownloadUpdate();
					Assert.False(File.Exists(older));
				}
				finally
				{
					// These files sit in the test output folder, which Run does not clear.
					File.Delete(newer);
					File.Delete(older);
				}
			}
		});
	}
}
