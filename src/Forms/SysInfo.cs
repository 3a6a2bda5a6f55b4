/*
 * A fixed window listing the operating system, machine and user names, processor name and count,
 * and total and free memory, all read once when it is built. ProcessorName is also used by the
 * sensors strip.
 */
namespace AppManager.Forms
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using Microsoft.VisualBasic.Devices;
	using Microsoft.Win32;

	public partial class SysInfo : Form
	{
		private Label labelInfo;
		private IContainer components = null;

		public SysInfo()
		{
			InitializeComponent();
			var info = new ComputerInfo();
			// Memory is divided by 1048576 (1024 × 1024) to give whole megabytes, so 17179869184
			// bytes shows as 16384 МБ.
			labelInfo.Text = "Операционная система: " + info.OSFullName + " (" + Environment.OSVersion + ")"
				+ "\nИмя компьютера: " + Environment.MachineName
				+ "\nПользователь: " + Environment.UserName
				+ "\nПроцессор: " + ProcessorName()
				+ "\nЛогических процессоров: " + Environment.ProcessorCount
				+ "\nОперативная память: " + info.TotalPhysicalMemory / 1048576 + " МБ"
				+ "\nСвободно: " + info.AvailablePhysicalMemory / 1048576 + " МБ";
		}

		/// <summary>
		/// The processor's name as Windows keeps it in the registry; empty when the value is missing.
		/// </summary>
		public static string ProcessorName()
		{
			using (var key = Registry.LocalMachine.OpenSubKey(@"HARDWARE\DESCRIPTION\System\CentralProcessor\0"))
			{
				// Trim removes padding around the registry string. A missing key or value gives
				// the empty string.
				return key?.GetValue("ProcessorNameString")?.ToString().Trim() ?? "";
			}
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
			labelInfo = new Label();
			this.SuspendLayout();

			labelInfo.Dock = DockStyle.Fill;
			labelInfo.Font = new Font("Microsoft Sans Serif", 10.2f, FontStyle.Regular, GraphicsUnit.Point, 204);
			labelInfo.ForeColor = Color.White;
			labelInfo.Name = "labelInfo";
			labelInfo.Padding = new Padding(10);
			labelInfo.TabIndex = 0;

			this.AutoScaleDimensions = new SizeF(8f, 16f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.Black;
			this.ClientSize = new Size(520, 200);
			this.Controls.Add(labelInfo);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "SysInfo";
			this.ShowIcon = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "О системе";
			this.ResumeLayout(false);
		}
	}
}
