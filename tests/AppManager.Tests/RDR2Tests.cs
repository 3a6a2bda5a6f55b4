/*
 * Tests of the RDR2 window, which is opened from the main window's moreRDR button. They cover
 * switching the graphics API in the game's system.xml, the minute countdown and its restart, and
 * the solo-session switch with the address ranges it would block. They also cover the title fade,
 * dragging and exit.
 */
namespace AppManager.Tests
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.Drawing;
	using System.IO;
	using System.Linq;
	using System.Net;
	using System.Threading;
	using System.Windows.Forms;
	using Xunit;

	public class RDR2Tests
	{
		/// <summary>
		/// After the click, the window is expected to be open under the name RDR2 and to be of type
		/// RDR2.
		/// </summary>
		private static RDR2 Open()
		{
			var window = Ui.Window();
			Ui.Get<Button>(window, "moreRDR").PerformClick();
			return Assert.IsType<RDR2>(Ui.Open("RDR2"));
		}

		[Fact]
		public void Confirm_SwitchesTheGraphicsApiInSystemXml() => Ui.Run(() =>
		{
			string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Rockstar Games", "Red Dead Redemption 2", "Settings");
			string file = Path.Combine(folder, "system.xml");
			// Any existing system.xml is kept here and written back in finally; otherwise the
			// created Rockstar Games folder is deleted.
			string saved = File.Exists(file) ? File.ReadAllText(file) : null;
			Directory.CreateDirectory(folder);
			File.WriteAllText(file, "<API>kSettingAPI_DX12</API>");
			try
			{
				var rdr2 = Open();
				var combo = Ui.Get<ComboBox>(rdr2, "comboBox");
				// Index 0 writes kSettingAPI_Vulcan and index 1 writes kSettingAPI_DX12, each
				// replacing the whole tag.
				combo.SelectedIndex = 0;
				Ui.Get<Button>(rdr2, "Confirm").PerformClick();
				Assert.Equal("<API>kSettingAPI_Vulcan</API>", File.ReadAllText(file));
				combo.SelectedIndex = 1;
				Ui.Get<Button>(rdr2, "Confirm").PerformClick();
				Assert.Equal("<API>kSettingAPI_DX12</API>", File.ReadAllText(file));
				// The log must show the read-only attribute cleared and then set again around the
				// writes.
				Assert.True(Ui.Until(() => Ui.Log().Contains("attrib -r system.xml") && Ui.Log().Contains("attrib +r system.xml")));
			}
			finally
			{
				if (saved != null) File.WriteAllText(file, saved);
				else Directory.Delete(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Rockstar Games"), true);
			}
		});

		[Fact]
		public void Countdown_StepsTheMinutesAndCountsDown() => Ui.Run(() =>
		{
			var rdr2 = Open();
			var minutes = Ui.Get<Label>(rdr2, "label3");
			var time = Ui.Get<Label>(rdr2, "label1");
			foreach (Keys key in new[] { Keys.D, Keys.D, Keys.A, Keys.A }) Ui.Call(rdr2, "RDR2_KeyDown", rdr2, new KeyEventArgs(key));
			// Two D presses and two A presses bring the minutes back to 20, both in the label and
			// in the min field.
			Assert.Equal("<20m>", minutes.Text);
			Assert.Equal(20, Ui.Get<int>(rdr2, "min"));

			Ui.Get<Button>(rdr2, "button1").PerformClick();
			Assert.True(time.Visible);
			Assert.Equal(Color.FromArgb(240, 140, 0), Ui.Pixel(Ui.Get<Button>(rdr2, "button1").Image));
			// The first tick after the start shows one second less than 20 minutes.
			Assert.True(Ui.Until(() => time.Text == "00:19:59"));
			Ui.Get<Button>(rdr2, "button1").PerformClick();
			Assert.False(time.Visible);
			Assert.Equal(Color.FromArgb(90, 90, 90), Ui.Pixel(Ui.Get<Button>(rdr2, "button1").Image));

			// Turned on again within the second, only the new countdown runs; closing the window ends it.
			var shown = new List<string>();
			time.TextChanged += (s, e) => shown.Add(time.Text);
			Ui.Call(rdr2, "RDR2_KeyDown", rdr2, new KeyEventArgs(Keys.D));
			Ui.Get<Button>(rdr2, "button1").PerformClick();
			// One D press raised the minutes to 30, so the new countdown shows 00:29:58 after two
			// ticks. No 00:19 text means the earlier countdown no longer runs.
			Assert.True(Ui.Until(() => shown.Contains("00:29:58")));
			Assert.DoesNotContain(shown, text => text.StartsWith("00:19"));
			rdr2.Close();
			TimeSpan cpu = Process.GetCurrentProcess().TotalProcessorTime;
			Thread.Sleep(2000);
			// Under half a second of processor time over two seconds after closing shows that no
			// countdown keeps running.
			Assert.True(Process.GetCurrentProcess().TotalProcessorTime - cpu < TimeSpan.FromSeconds(0.5));
		});

		[Fact]
		public void SoloSession_SaysWhenTheFirewallRefusesAndBlocksAllButTheGivenAddresses() => Ui.Run(() =>
		{
			var rdr2 = Open();
			var button = Ui.Get<Button>(rdr2, "button2");
			// Mono has no firewall object: the rules are not made, the switch stays off and says so.
			button.PerformClick();
			// The switch stays off and its image stays grey.
			Assert.False(Ui.Get<bool>(rdr2, "active"));
			Assert.Equal(Color.FromArgb(90, 90, 90), Ui.Pixel(button.Image));
			Assert.Contains("Не удалось создать правила брандмауэра", MainWindowTests.Notice());

			var addresses = new[] { "10.0.0.5", "1.2.3.4" }.Select(IPAddress.Parse).ToList();
			Assert.Equal("1.1.1.1-1.2.3.3,1.2.3.5-10.0.0.4,10.0.0.6-255.255.255.254", RDR2SoloLobby.GetRemoteAddresses(addresses));
			Assert.Equal("", RDR2SoloLobby.GetRemoteAddresses(new List<IPAddress>()));
			Assert.Throws<ArgumentException>(() => RDR2SoloLobby.GetRemoteAddresses(new List<IPAddress> { addresses[0], addresses[0] }));
		});

		[Fact]
		public void Window_FadesTheTitleDragsAndExits() => Ui.Run(() =>
		{
			var rdr2 = Open();
			var title = Ui.Get<Label>(rdr2, "labelRDR");
			Color first = title.ForeColor;
			Assert.True(Ui.Until(() => title.ForeColor != first));
			Ui.Call(rdr2, "RDR2_MouseDown", rdr2, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
			Ui.Get<Button>(rdr2, "Exit").PerformClick();
			// Exit is expected to close the window, so none named RDR2 stays open.
			Assert.Null(Ui.Open("RDR2"));
		});
	}
}
