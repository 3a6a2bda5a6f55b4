/*
 * A fixed-size black window whose one centred label shows the program name and
 * CheckUpdater.curVersion.
 */
namespace AppManager.Forms
{
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using global::AppManager.Helpers;

	public partial class AboutProgram : Form
	{
		private Label labelAbout;
		private IContainer components = null;

		public AboutProgram()
		{
			InitializeComponent();
			// Must follow InitializeComponent, which is where labelAbout is created.
			labelAbout.Text = "AppManager\n\nВерсия программы: " + CheckUpdater.curVersion;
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
			labelAbout = new Label();
			this.SuspendLayout();

			labelAbout.Dock = DockStyle.Fill;
			labelAbout.Font = new Font("Microsoft Sans Serif", 10.2f, FontStyle.Regular, GraphicsUnit.Point, 204);
			labelAbout.ForeColor = Color.White;
			labelAbout.Name = "labelAbout";
			labelAbout.TabIndex = 0;
			labelAbout.TextAlign = ContentAlignment.MiddleCenter;

			this.AutoScaleDimensions = new SizeF(8f, 16f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.Black;
			this.ClientSize = new Size(320, 120);
			this.Controls.Add(labelAbout);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "AboutProgram";
			this.ShowIcon = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "О программе";
			this.ResumeLayout(false);
		}
	}
}
