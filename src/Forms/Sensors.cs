/*
 * A borderless, topmost strip at the screen's top-left corner that shows the processor, video
 * card, thermal-zone temperatures and memory use, refreshed by a one-second timer. The processor
 * and video card names are read once, when the form is built. The constructor calls the tick
 * handler itself, so the label is filled before the first tick.
 */
namespace AppManager.Forms
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Management;
	using System.Windows.Forms;
	using Microsoft.VisualBasic.Devices;
	using Microsoft.Win32;

	public partial class Sensors : Form
	{
		private Label labelSensors;
		private Timer timerRefresh;
		private IContainer components = null;
		private string processor = SysInfo.ProcessorName();
		private string videoCard;

		public Sensors()
		{
			InitializeComponent();
			using (var key = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Control\Class\{4d36e968-e325-11ce-bfc1-08002be10318}\0000"))
			{
				// A missing key or value leaves the name empty rather than throwing.
				videoCard = key?.GetValue("DriverDesc")?.ToString() ?? "";
			}
			timerRefresh_Tick(null, null);
		}

		/// <summary>
		/// WMI gives each thermal zone's temperature in tenths of a kelvin. A dash stands for
		/// temperatures that can't be read, as without administrator rights or under Mono.
		/// </summary>
		private static string Temperatures()
		{
			var list = new List<string>();
			try
			{
				using (var searcher = new ManagementObjectSearcher(@"root\WMI", "SELECT * FROM MSAcpi_ThermalZoneTemperature"))
				{
					foreach (ManagementObject zone in searcher.Get())
					{
						// A reading of 3032 gives 303.2 − 273.15 = 30.05, shown as "30 °C".
						list.Add((Convert.ToDouble(zone["CurrentTemperature"]) / 10 - 273.15).ToString("0") + " °C");
					}
				}
			}
			catch (Exception) { }
			return list.Count == 0 ? "—" : string.Join(", ", list);
		}

		private void timerRefresh_Tick(object sender, EventArgs e)
		{
			var info = new ComputerInfo();
			ulong used = info.TotalPhysicalMemory - info.AvailablePhysicalMemory;
			// With 8192 MB total and 4096 MB available, the line reads "4096 из 8192 МБ (50%)".
			// Integer division drops every fraction.
			labelSensors.Text = "ЦП: " + processor
				+ "\nВидеокарта: " + videoCard
				+ "\nТемпература: " + Temperatures()
				+ "\nОЗУ: " + used / 1048576 + " из " + info.TotalPhysicalMemory / 1048576 + " МБ (" + used * 100 / info.TotalPhysicalMemory + "%)";
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new Container();
			labelSensors = new Label();
			timerRefresh = new Timer(components);
			this.SuspendLayout();

			labelSensors.Dock = DockStyle.Fill;
			labelSensors.ForeColor = Color.Lime;
			labelSensors.Name = "labelSensors";
			labelSensors.TabIndex = 0;

			timerRefresh.Enabled = true;
			timerRefresh.Interval = 1000;
			timerRefresh.Tick += new EventHandler(timerRefresh_Tick);

			this.AutoScaleDimensions = new SizeF(8f, 16f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.Black;
			this.ClientSize = new Size(360, 72);
			this.Controls.Add(labelSensors);
			this.FormBorderStyle = FormBorderStyle.None;
			this.Location = new Point(0, 0);
			this.Name = "Sensors";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.Manual;
			this.Text = "Sensors";
			this.TopMost = true;
			this.ResumeLayout(false);
		}
	}
}
