/*
 * Tests of the main window. Each one sets up launcher folders, saved paths or running processes,
 * opens the window and acts on its buttons, pictures and timers. It then checks icons, labels,
 * files, registry values and the notices left open. Notice joins every open notice, so tests
 * dispose older ones or expect several joined in order.
 */
namespace AppManager.Tests
{
	using System;
	using System.Drawing;
	using System.IO;
	using System.Linq;
	using System.Windows.Forms;
	using global::AppManager.Forms;
	using global::AppManager.Helpers;
	using Microsoft.Win32;
	using Xunit;
	using MainWindow = global::AppManager.AppManager;

	public class MainWindowTests
	{
		/// <summary>
		/// Joins the labels of all open Notyfication forms with newlines. With none open it returns
		/// the empty string, which several tests expect.
		/// </summary>
		internal static string Notice()
		{
			return string.Join("\n", Application.OpenForms.OfType<Notyfication>().Select(n => Ui.Get<Label>(n, "labelText").Text));
		}

		[Fact]
		public void Start_OpensTheWindowAndTellsWhenAnotherCopyHoldsTheMemory() => Ui.Run(() =>
		{
			// The first call takes the shared memory name, so the second must return false. The
			// window opened after that is expected to say that another copy is running.
			Singleton.Instance.TakeMemory();
			Assert.False(Singleton.Instance.TakeMemory());
			var window = Ui.Window();
			var title = Ui.Get<Label>(window, "AppMan");
			Assert.True(window.Visible);
			Assert.Equal(FormBorderStyle.None, window.FormBorderStyle);
			Assert.NotNull(window.Region);
			Assert.Equal("Запущена другая копия программы", title.Text);
			Assert.Equal("Версия программы: " + CheckUpdater.curVersion, Ui.Get<ToolTip>(window, "toolTip1").GetToolTip(title));
			Color first = title.ForeColor;
			// The title's colour is expected to change over time rather than stay at its first
			// value.
			Assert.True(Ui.Until(() => title.ForeColor != first));
		});

		[Fact]
		public void FirstStart_SavesTheFoundPathsAndLaterStartsReadOnlyTheSavedOnes() => Ui.Run(() =>
		{
			string steam = Ui.Folder("Steam");
			// An install path under the 32-bit Steam registry key is what the first start is
			// expected to find and save, with steam.exe added.
			using (var key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\WOW6432Node\Valve\Steam")) key.SetValue("InstallPath", steam);
			try
			{
				Ui.Window().Dispose();
				Assert.Equal(steam + "\\steam.exe", RegWork.GetOpen("pSteam", "Software\\AppManager"));
				Assert.Equal("false", RegWork.GetOpen("first", "Software\\AppManager"));
				// The first start also sets first to false and shows the welcome notice with the
				// version.
				Assert.Contains("Добро пожаловать в AppManager\n Версия программы: " + CheckUpdater.curVersion, Notice());
				// Closing these notices lets the later Notice call see only what the second start
				// shows.
				foreach (var notice in Application.OpenForms.OfType<Notyfication>().ToList()) notice.Dispose();

				RegWork.Create("pSteam", "/saved/steam.exe");
				var later = Ui.Window();
				// A later start is expected to take pSteam from the registry as saved, not from
				// the Steam key, and to show no notice.
				Assert.Equal("/saved/steam.exe", Ui.Get<string>(later, "pSteam"));
				Assert.Equal("", Notice());
			}
			finally
			{
				// Removes the whole Valve key; false keeps a missing key from throwing.
				Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\WOW6432Node\Valve", false);
			}
		});

		[Fact]
		public void Search_ShowsFoundAndNotFoundIconsAndNamesTheLastMissingLauncher() => Ui.Run(() =>
		{
			string steam = Ui.Executable(Path.Combine(Ui.Folder("Steam"), "steam.exe"), "/dev/null");
			// Steam points at an existing file and Rockstar at a path that doesn't exist.
			Ui.Saved("pSteam", steam, "pRockstar", "/nowhere/LauncherPatcher.exe");
			var window = Ui.Window();
			Assert.Equal(Ui.Found, Ui.Pixel(Ui.Get<PictureBox>(window, "SteamS").BackgroundImage));
			Assert.Equal(Ui.Missing, Ui.Pixel(Ui.Get<PictureBox>(window, "RockstarS").BackgroundImage));
			Assert.Equal(Ui.Missing, Ui.Pixel(Ui.Get<PictureBox>(window, "ds4windows").Image));
			// Of the launchers not found, the error label is expected to name DS4Windows.
			Assert.Equal("Не удалось найти путь DS4Windows", Ui.Get<Label>(window, "Err").Text);

			// timer2 searches again: a removed launcher loses its icon, a missing value is an error.
			File.Delete(steam);
			RegWork.Delete("pDS4W", false);
			Ui.Call(window, "timer2_Tick", null, EventArgs.Empty);
			Assert.Equal(Ui.Missing, Ui.Pixel(Ui.Get<PictureBox>(window, "SteamS").BackgroundImage));
			Assert.Equal("Ошибка поиска путей", Ui.Get<Label>(window, "Err").Text);
		});

		[Fact]
		public void LeftClick_StartsTheLauncherAndSaysWhenItAlreadyRuns() => Ui.Run(() =>
		{
			string folder = Ui.Folder("Steam");
			string marker = Path.Combine(folder, "started");
			Ui.Saved("pSteam", Ui.Executable(Path.Combine(folder, "steam.exe"), marker));
			var window = Ui.Window();
			Ui.Click(Ui.Get<PictureBox>(window, "SteamS"), MouseButtons.Left);
			// The marker appears once the launcher has run. No notice is expected on this first
			// start.
			Assert.True(Ui.Until(() => File.Exists(marker)));
			Assert.Equal("", Notice());

			Ui.Running("steam");
			Ui.Click(Ui.Get<PictureBox>(window, "SteamS"), MouseButtons.Left);
			// With a steam process running, the same click only shows the already-running notice.
			Assert.Equal("Steam уже запущен", Notice());
		});

		[Fact]
		public void CloseButtons_KillTheProcesses() => Ui.Run(() =>
		{
			Ui.Saved();
			var window = Ui.Window();
			var gta = Ui.Running("GTA5");
			var steam = Ui.Running("steam");
			Ui.Get<Button>(window, "GTAVcrash").PerformClick();
			Ui.Get<Button>(window, "cSteam").PerformClick();
			Assert.True(gta.WaitForExit(5000));
			Assert.True(steam.WaitForExit(5000));
			// The two notices are expected in the order of the clicks, joined by a newline.
			Assert.Equal("GTA V был закрыт\nSteam был закрыт", Notice());
		});

		[Fact]
		public void RightClick_UninstallsAfterConfirmation() => Ui.Run(() =>
		{
			string folder = Ui.Folder("Steam");
			string marker = Path.Combine(folder, "uninstalled");
			string ds4 = Ui.Executable(Path.Combine(folder, "DS4Windows", "DS4Windows.exe"), marker);
			Ui.Executable(Path.Combine(folder, "uninstall.exe"), marker);
			// pOrigin and pDS4W both point at the DS4Windows file, so both right-clicks below find
			// an existing file.
			Ui.Saved("pSteam", Ui.Executable(Path.Combine(folder, "steam.exe"), marker), "pOrigin", ds4, "pDS4W", ds4, "pRockstar", Ui.Executable(Path.Combine(Ui.Folder("Rockstar"), "LauncherPatcher.exe"), marker));
			var window = Ui.Window();

			// No uninstaller beside the launcher: nothing runs.
			Ui.ConfirmNextMessageBox();
			Ui.Click(Ui.Get<PictureBox>(window, "RockstarS"), MouseButtons.Right);

			Ui.ConfirmNextMessageBox();
			Ui.Click(Ui.Get<PictureBox>(window, "SteamS"), MouseButtons.Right);
			Assert.True(Ui.Until(() => File.Exists(marker)));
			// The marker text is expected to mention uninstall.exe, the file beside steam.exe,
			// rather than steam.exe itself.
			Assert.Contains("uninstall.exe", File.ReadAllText(marker));

			// EA goes through WMI, which Mono lacks: the click ends in the error notice.
			Ui.ConfirmNextMessageBox();
			Ui.Click(Ui.Get<PictureBox>(window, "OriginS"), MouseButtons.Right);
			Assert.Contains("Не удалось удалить EA app", Notice());

			Ui.ConfirmNextMessageBox();
			Ui.Click(Ui.Get<PictureBox>(window, "ds4windows"), MouseButtons.Right);
			Assert.False(Directory.Exists(Path.Combine(folder, "DS4Windows")));
		});

		[Fact]
		public void XButton1_WritesTheDS4WindowsProfiles() => Ui.Run(() =>
		{
			string folder = Ui.Folder("DS4Windows");
			string profiles = Path.Combine(folder, "Profiles");
			string ds4 = Ui.Executable(Path.Combine(folder, "DS4Windows.exe"), "/dev/null");
			Ui.Saved("pDS4W", ds4);
			var window = Ui.Window();
			Ui.Click(Ui.Get<PictureBox>(window, "ds4windows"), MouseButtons.XButton1);
			// Without a Profiles folder, the click is expected to end in a notice containing
			// "Could not find".
			Assert.Contains("Could not find", Notice());

			Directory.CreateDirectory(profiles);
			Ui.Click(Ui.Get<PictureBox>(window, "ds4windows"), MouseButtons.XButton1);
			// Once the folder exists, Default.xml must match the Default resource exactly, and
			// xbox.xml must select X360 output.
			Assert.Equal(global::AppManager.Properties.Resources.Default, File.ReadAllText(Path.Combine(profiles, "Default.xml")));
			Assert.Contains("<OutputContDevice>X360</OutputContDevice>", File.ReadAllText(Path.Combine(profiles, "xbox.xml")));
			Assert.Contains("Профили для DS4Windows\nбыли загружены", Notice());
		});

		[Fact]
		public void Timer_ShowsAGreenDotWhileTheGameRuns() => Ui.Run(() =>
		{
			var window = Ui.Window();
			var dot = Ui.Get<PictureBox>(window, "pictureBox8");
			var gta = Ui.Running("GTA5");
			window.timer_Tick(null, EventArgs.Empty);
			// The dot is green while a GTA5 process runs. After that process is killed and has
			// exited, the next tick turns it red.
			Assert.Equal(Color.FromArgb(30, 200, 30), Ui.Pixel(dot.Image));
			gta.Kill();
			gta.WaitForExit();
			window.timer_Tick(null, EventArgs.Empty);
			Assert.Equal(Color.FromArgb(220, 30, 30), Ui.Pixel(dot.Image));
		});

		[Fact]
		public void TextTools_CopyClearAndOpenTheAddresses() => Ui.Run(() =>
		{
			// Mono hands an address to the system as a program name and looks it up along PATH, so
			// a script at exactly that name on PATH stands in for the browser.
			string browser = Ui.Folder("browser");
			string marker = Path.Combine(browser, "opened");
			// Each script name is an address that a button is expected to open. The Social Club
			// one keeps "a&b" as typed, while the search one encodes it as a%26b.
			Ui.Executable(browser + "/https:/socialclub.rockstargames.com/member/a&b", marker);
			Ui.Executable(browser + "/https:/yandex.ru/search/?clid=YOUR_CLID&text=a%26b", marker);
			string path = Environment.GetEnvironmentVariable("PATH");
			// The ':' separator puts the script folder first on PATH; the finally block restores
			// the old value.
			Environment.SetEnvironmentVariable("PATH", browser + ":" + path);
			try
			{
				var window = Ui.Window();
				var text = Ui.Get<TextBox>(window, "textBox1");
				text.Text = "a&b";
				Ui.Get<Button>(window, "Copy").PerformClick();
				Assert.Equal("a&b", Clipboard.GetText());
				Ui.Get<Button>(window, "searchR").PerformClick();
				Ui.Get<Button>(window, "searchBr").PerformClick();
				// The marker is expected to hold two lines, one for each address opened.
				Assert.True(Ui.Until(() => File.Exists(marker) && File.ReadAllLines(marker).Length == 2));
				Ui.Get<Button>(window, "Clear").PerformClick();
				Assert.Equal("", text.Text);
			}
			finally
			{
				Environment.SetEnvironmentVariable("PATH", path);
			}
		});

		[Fact]
		public void ShutdownAndRestart_RunThroughCmd() => Ui.Run(() =>
		{
			var window = Ui.Window();
			Ui.Get<Button>(window, "Shutdown").PerformClick();
			Ui.Get<Button>(window, "button1").PerformClick();
			// The two commands may be logged in either order, so both orders pass; /t 3 delays
			// each by three seconds.
			Assert.True(Ui.Until(() => Ui.Log() == "cmd /c shutdown /s /t 3\ncmd /c shutdown /r /t 3\n" || Ui.Log() == "cmd /c shutdown /r /t 3\ncmd /c shutdown /s /t 3\n"));
		});

		[Fact]
		public void TitleButtons_DragMinimiseAndClose() => Ui.Run(() =>
		{
			var window = Ui.Window();
			Ui.Call(window, "AppManager_MouseDown", window, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
			Ui.Get<Button>(window, "min").PerformClick();
			// The minimised state is read by reflection from Form's private window_state field.
			Assert.Equal(FormWindowState.Minimized, typeof(Form).GetField("window_state", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(window));
			Ui.Get<Button>(window, "Clos").PerformClick();
			Assert.True(Ui.Until(() => !window.Visible));
		});
	}
}
