/*
 * Form that fills its client area with a WebBrowser opened at the absolute URL from the routerUrl
 * app setting. A missing or relative value makes Uri throw during construction.
 */
namespace AppManager
{
	using System;
	using System.ComponentModel;
	using System.Configuration;
	using System.Drawing;
	using System.Windows.Forms;
	using global::AppManager.Properties;

	public partial class RouterPage : Form
	{
		private WebBrowser webBrowser1;
		private IContainer components = null;

		public RouterPage()
		{
			InitializeComponent();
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
			webBrowser1 = new WebBrowser();
			this.SuspendLayout();

			webBrowser1.Dock = DockStyle.Fill;
			webBrowser1.Location = new Point(0, 0);
			webBrowser1.MinimumSize = new Size(20, 20);
			webBrowser1.Name = "webBrowser1";
			webBrowser1.Size = new Size(1123, 560);
			webBrowser1.TabIndex = 0;
			webBrowser1.Url = new Uri(ConfigurationManager.AppSettings["routerUrl"], UriKind.Absolute);

			this.AutoScaleDimensions = new SizeF(8f, 16f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(1123, 560);
			this.Controls.Add(webBrowser1);
			this.Name = "RouterPage";
			this.ShowIcon = false;
			this.Text = "RouterPage";
			this.ResumeLayout(false);
		}
	}
}
