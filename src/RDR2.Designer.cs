namespace AppManager
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using global::AppManager.Properties;

	public partial class RDR2
	{
		private IContainer components = null;
		private Button Confirm;
		private ComboBox comboBox;
		private Button Exit;
		private Button RedStone;
		private PictureBox pictureBox1;
		private Label labelRDR;
		private LinkLabel linkLabelRedStone;
		private Timer timerFadeRDR;
		private Label label1;
		private Timer timer1;
		private Label label2;
		private Button button1;
		private Label label3;
		private Button button2;
		private Label label4;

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
			ComponentResourceManager resources = new ComponentResourceManager(typeof(RDR2));
			Confirm = new Button();
			comboBox = new ComboBox();
			Exit = new Button();
			labelRDR = new Label();
			linkLabelRedStone = new LinkLabel();
			timerFadeRDR = new Timer(components);
			label1 = new Label();
			timer1 = new Timer(components);
			label2 = new Label();
			pictureBox1 = new PictureBox();
			RedStone = new Button();
			button1 = new Button();
			label3 = new Label();
			button2 = new Button();
			label4 = new Label();
			((ISupportInitialize)pictureBox1).BeginInit();
			this.SuspendLayout();

			Confirm.FlatStyle = FlatStyle.Popup;
			Confirm.Font = new Font("Microsoft Sans Serif", 13.8f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Confirm.ForeColor = Color.Red;
			Confirm.Location = new Point(12, 88);
			Confirm.Name = "Confirm";
			Confirm.Size = new Size(192, 36);
			Confirm.TabIndex = 0;
			Confirm.Text = "Подтвердить";
			Confirm.UseVisualStyleBackColor = true;
			Confirm.Click += new EventHandler(Confirm_Click);

			comboBox.AutoCompleteCustomSource.AddRange(new string[] { "Vulcan", "DirectX 12", "Очистить" });
			comboBox.BackColor = Color.Black;
			comboBox.ForeColor = Color.Red;
			comboBox.FormattingEnabled = true;
			comboBox.Items.AddRange(new object[] { "Vulcan", "DirectX 12", "Очистить" });
			comboBox.Location = new Point(12, 48);
			comboBox.Name = "comboBox";
			comboBox.Size = new Size(192, 24);
			comboBox.TabIndex = 2;

			Exit.FlatStyle = FlatStyle.Popup;
			Exit.ForeColor = Color.Red;
			Exit.Location = new Point(303, 0);
			Exit.Name = "Exit";
			Exit.Size = new Size(27, 23);
			Exit.TabIndex = 3;
			Exit.Text = "X";
			Exit.UseVisualStyleBackColor = true;
			Exit.Click += new EventHandler(Exit_Click);
			Exit.MouseEnter += new EventHandler(Exit_MouseEnter);
			Exit.MouseLeave += new EventHandler(Exit_MouseLeave);

			labelRDR.AutoSize = true;
			labelRDR.Font = new Font("Microsoft Sans Serif", 10.2f, FontStyle.Regular, GraphicsUnit.Point, 204);
			labelRDR.ForeColor = Color.White;
			labelRDR.Location = new Point(50, 3);
			labelRDR.Name = "labelRDR";
			labelRDR.Size = new Size(55, 20);
			labelRDR.TabIndex = 6;
			labelRDR.Text = "RDR2";

			linkLabelRedStone.AutoSize = true;
			linkLabelRedStone.Location = new Point(226, 87);
			linkLabelRedStone.Name = "linkLabelRedStone";
			linkLabelRedStone.Size = new Size(68, 16);
			linkLabelRedStone.TabIndex = 7;
			linkLabelRedStone.TabStop = true;
			linkLabelRedStone.Text = "RedStone";
			linkLabelRedStone.Visible = false;
			linkLabelRedStone.VisitedLinkColor = Color.Red;
			linkLabelRedStone.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabelRedStone_LinkClicked);

			timerFadeRDR.Enabled = true;
			timerFadeRDR.Interval = 30;
			timerFadeRDR.Tick += new EventHandler(timerFadeRDR_Tick);

			label1.AutoSize = true;
			label1.ForeColor = Color.White;
			label1.Location = new Point(157, 150);
			label1.Name = "label1";
			label1.Size = new Size(55, 16);
			label1.TabIndex = 9;
			label1.Text = "00:00:00";
			label1.Visible = false;

			timer1.Enabled = true;
			timer1.Interval = 5000;

			label2.AutoSize = true;
			label2.ForeColor = Color.White;
			label2.Location = new Point(9, 150);
			label2.Name = "label2";
			label2.Size = new Size(42, 16);
			label2.TabIndex = 11;
			label2.Text = "Timer";

			pictureBox1.Image = Resources.RDR2_32512;
			pictureBox1.Location = new Point(0, 0);
			pictureBox1.Name = "pictureBox1";
			pictureBox1.Size = new Size(44, 42);
			pictureBox1.TabIndex = 5;
			pictureBox1.TabStop = false;

			RedStone.FlatStyle = FlatStyle.Popup;
			RedStone.Image = Resources.steam_101;
			RedStone.Location = new Point(244, 35);
			RedStone.Name = "RedStone";
			RedStone.Size = new Size(50, 49);
			RedStone.TabIndex = 4;
			RedStone.UseVisualStyleBackColor = true;
			RedStone.Visible = false;
			RedStone.Click += new EventHandler(RedStone_Click);

			button1.FlatAppearance.BorderColor = Color.Black;
			button1.FlatAppearance.MouseDownBackColor = Color.Black;
			button1.FlatAppearance.MouseOverBackColor = Color.Black;
			button1.FlatStyle = FlatStyle.Flat;
			button1.Image = Resources.impulse1;
			button1.Location = new Point(107, 147);
			button1.Name = "button1";
			button1.Size = new Size(44, 23);
			button1.TabIndex = 12;
			button1.UseVisualStyleBackColor = true;
			button1.Click += new EventHandler(button1_Click);

			label3.AutoSize = true;
			label3.ForeColor = Color.White;
			label3.Location = new Point(54, 150);
			label3.Name = "label3";
			label3.Size = new Size(46, 16);
			label3.TabIndex = 13;
			label3.Text = "<30m>";
			label3.Click += new EventHandler(label3_Click);

			button2.FlatAppearance.BorderColor = Color.Black;
			button2.FlatAppearance.MouseDownBackColor = Color.Black;
			button2.FlatAppearance.MouseOverBackColor = Color.Black;
			button2.FlatStyle = FlatStyle.Flat;
			button2.Image = Resources.impulse1;
			button2.Location = new Point(107, 179);
			button2.Name = "button2";
			button2.Size = new Size(44, 23);
			button2.TabIndex = 14;
			button2.UseVisualStyleBackColor = true;
			button2.Click += new EventHandler(button2_Click);

			label4.AutoSize = true;
			label4.ForeColor = Color.White;
			label4.Location = new Point(9, 182);
			label4.Name = "label4";
			label4.Size = new Size(87, 16);
			label4.TabIndex = 15;
			label4.Text = "Solo Session";

			this.AutoScaleDimensions = new SizeF(8f, 16f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.Black;
			this.ClientSize = new Size(338, 215);
			this.Controls.Add(label4);
			this.Controls.Add(button2);
			this.Controls.Add(label3);
			this.Controls.Add(button1);
			this.Controls.Add(label2);
			this.Controls.Add(label1);
			this.Controls.Add(linkLabelRedStone);
			this.Controls.Add(labelRDR);
			this.Controls.Add(pictureBox1);
			this.Controls.Add(RedStone);
			this.Controls.Add(Exit);
			this.Controls.Add(comboBox);
			this.Controls.Add(Confirm);
			this.FormBorderStyle = FormBorderStyle.None;
			this.Icon = (Icon)resources.GetObject("$this.Icon");
			this.KeyPreview = true;
			this.Name = "RDR2";
			this.Text = "RDR2";
			this.Load += new EventHandler(RDR2_Load);
			this.KeyDown += new KeyEventHandler(RDR2_KeyDown);
			this.MouseDown += new MouseEventHandler(RDR2_MouseDown);
			((ISupportInitialize)pictureBox1).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
