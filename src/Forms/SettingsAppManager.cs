/*
 * A settings window with one text box per launcher path. The names, the captions and the paths
 * array share the same index. The constructor loads each box from its registry value, and Save
 * writes every box back, empty ones included, then shows a notice.
 */
namespace AppManager.Forms
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	public partial class SettingsAppManager : Form
	{
		/// <summary>
		/// The values under HKCU\Software\AppManager that the main window reads at its next search.
		/// </summary>
		private readonly string[] names = { "pSteam", "pRockstar", "pUplay", "pEpicGamesLauncher", "pOrigin", "pDiscord", "pDS4W" };
		private TextBox[] paths;
		private Button save;
		private IContainer components = null;

		public SettingsAppManager()
		{
			InitializeComponent();
			for (int i = 0; i < names.Length; i++)
			{
				try
				{
					// A value that can't be read leaves its box empty.
					paths[i].Text = RegWork.GetOpen(names[i], "Software\\AppManager");
				}
				catch (Exception) { }
			}
		}

		private void save_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < names.Length; i++)
			{
				RegWork.Create(names[i], paths[i].Text);
			}
			new Notyfication().Loading("Настройки сохранены", false, 3500);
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
			string[] captions = { "Steam", "Rockstar Launcher", "Ubisoft Connect", "Epic Games Launcher", "EA App", "Discord", "DS4Windows" };
			paths = new TextBox[names.Length];
			save = new Button();
			this.SuspendLayout();

			for (int i = 0; i < names.Length; i++)
			{
				var label = new Label();
				label.AutoSize = true;
				label.ForeColor = Color.White;
				label.Location = new Point(12, 15 + i * 30);
				label.Name = "label" + names[i];
				label.Text = captions[i];
				paths[i] = new TextBox();
				paths[i].BackColor = Color.Black;
				paths[i].ForeColor = Color.White;
				paths[i].Location = new Point(170, 12 + i * 30);
				paths[i].Name = names[i];
				paths[i].Size = new Size(400, 22);
				paths[i].TabIndex = i;
				this.Controls.Add(label);
				this.Controls.Add(paths[i]);
			}

			save.FlatStyle = FlatStyle.Popup;
			save.ForeColor = Color.Lime;
			save.Location = new Point(170, 228);
			save.Name = "save";
			save.Size = new Size(150, 30);
			save.TabIndex = names.Length;
			save.Text = "Сохранить";
			save.UseVisualStyleBackColor = true;
			save.Click += new EventHandler(save_Click);

			this.AutoScaleDimensions = new SizeF(8f, 16f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.Black;
			this.ClientSize = new Size(584, 270);
			this.Controls.Add(save);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "SettingsAppManager";
			this.ShowIcon = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Настройки";
			this.ResumeLayout(false);
		}
	}
}
