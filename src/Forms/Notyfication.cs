namespace AppManager.Forms
{
	using System;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Drawing;
	using System.IO;
	using System.Net;
	using System.Windows.Forms;

	public partial class Notyfication : Form
	{
		private Label labelText;
		private Timer timerClose;
		private IContainer components = null;

		public Notyfication()
		{
			InitializeComponent();
			Rectangle area = Screen.PrimaryScreen.WorkingArea;
			this.Location = new Point(area.Right - this.Width - 10, area.Bottom - this.Height - 10);
		}

		/// <summary>
		/// Shows the text, red when error is true, and closes by itself after the given time.
		/// </summary>
		public void Loading(string text, bool error, int milliseconds)
		{
			labelText.Text = text;
			labelText.ForeColor = error ? Color.Red : Color.White;
			timerClose.Interval = milliseconds;
			timerClose.Start();
			this.Show();
		}

		/// <summary>
		/// Downloads the installer into the temp folder as fileName with the extension of the
		/// address's path (.exe where it has none), showing the progress, then starts it and
		/// closes. A failure shows its text as an error notice.
		/// </summary>
		public void DownloadApps(string url, string name, string fileName)
		{
			string extension = Path.GetExtension(new Uri(url).AbsolutePath);
			string file = Path.Combine(Path.GetTempPath(), fileName + (extension == "" ? ".exe" : extension));
			var client = new WebClient();
			client.DownloadProgressChanged += (s, e) => labelText.Text = name + "\nЗагрузка: " + e.ProgressPercentage + "%";
			client.DownloadFileCompleted += (s, e) =>
			{
				client.Dispose();
				try
				{
					if (e.Error != null) throw e.Error;
					Process.Start(file);
					this.Close();
				}
				catch (Exception ex)
				{
					Loading(ex.Message, true, 3500);
				}
			};
			labelText.Text = name + "\nЗагрузка...";
			this.Show();
			client.DownloadFileAsync(new Uri(url), file);
		}

		private void timerClose_Tick(object sender, EventArgs e)
		{
			timerClose.Stop();
			this.Close();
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
			labelText = new Label();
			timerClose = new Timer(components);
			this.SuspendLayout();

			labelText.Dock = DockStyle.Fill;
			labelText.Font = new Font("Microsoft Sans Serif", 10.2f, FontStyle.Regular, GraphicsUnit.Point, 204);
			labelText.ForeColor = Color.White;
			labelText.Name = "labelText";
			labelText.TabIndex = 0;
			labelText.TextAlign = ContentAlignment.MiddleCenter;

			timerClose.Tick += new EventHandler(timerClose_Tick);

			this.AutoScaleDimensions = new SizeF(8f, 16f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.Black;
			this.ClientSize = new Size(320, 90);
			this.Controls.Add(labelText);
			this.FormBorderStyle = FormBorderStyle.None;
			this.Name = "Notyfication";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.Manual;
			this.Text = "Notyfication";
			this.TopMost = true;
			this.ResumeLayout(false);
		}
	}
}
