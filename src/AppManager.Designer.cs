namespace AppManager
{
    partial class AppManager
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AppManager));
            this.Clos = new System.Windows.Forms.Button();
            this.min = new System.Windows.Forms.Button();
            this.cSteam = new System.Windows.Forms.Button();
            this.dSteam = new System.Windows.Forms.Button();
            this.cRockstar = new System.Windows.Forms.Button();
            this.dRockstar = new System.Windows.Forms.Button();
            this.cOrigin = new System.Windows.Forms.Button();
            this.dOrigin = new System.Windows.Forms.Button();
            this.cDiscord = new System.Windows.Forms.Button();
            this.dDiscord = new System.Windows.Forms.Button();
            this.cUplay = new System.Windows.Forms.Button();
            this.dUplay = new System.Windows.Forms.Button();
            this.AppMan = new System.Windows.Forms.Label();
            this.cEpic = new System.Windows.Forms.Button();
            this.dEpic = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.Clear = new System.Windows.Forms.Button();
            this.Copy = new System.Windows.Forms.Button();
            this.searchR = new System.Windows.Forms.Button();
            this.searchBr = new System.Windows.Forms.Button();
            this.moreRDR = new System.Windows.Forms.Button();
            this.moreGTA = new System.Windows.Forms.Button();
            this.checkIp = new System.Windows.Forms.Button();
            this.ExitBrowser = new System.Windows.Forms.Button();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.timerFade = new System.Windows.Forms.Timer(this.components);
            this.notifyIconApp = new System.Windows.Forms.NotifyIcon(this.components);
            this.Ipaddres = new System.Windows.Forms.Label();
            this.Err = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.searchApps = new System.Windows.Forms.Button();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.Shutdown = new System.Windows.Forms.Button();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.ds4windows = new System.Windows.Forms.PictureBox();
            this.OriginS = new System.Windows.Forms.PictureBox();
            this.UplayS = new System.Windows.Forms.PictureBox();
            this.EpicS = new System.Windows.Forms.PictureBox();
            this.DiscordS = new System.Windows.Forms.PictureBox();
            this.RockstarS = new System.Windows.Forms.PictureBox();
            this.SteamS = new System.Windows.Forms.PictureBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.Settings = new System.Windows.Forms.Button();
            this.GTAVcrash = new System.Windows.Forms.Button();
            this.RDR2Crash = new System.Windows.Forms.Button();
            this.aboutProgram = new System.Windows.Forms.Button();
            this.Systeminfo = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds4windows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OriginS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UplayS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EpicS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DiscordS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RockstarS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SteamS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.Systeminfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // Clos
            // 
            this.Clos.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Clos.ForeColor = System.Drawing.Color.Red;
            this.Clos.Location = new System.Drawing.Point(651, 1);
            this.Clos.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Clos.Name = "Clos";
            this.Clos.Size = new System.Drawing.Size(31, 28);
            this.Clos.TabIndex = 0;
            this.Clos.Text = "X";
            this.Clos.UseVisualStyleBackColor = true;
            this.Clos.Click += new System.EventHandler(this.Close_Click);
            this.Clos.MouseEnter += new System.EventHandler(this.Close_MouseEnter);
            this.Clos.MouseLeave += new System.EventHandler(this.Close_MouseLeave);
            // 
            // min
            // 
            this.min.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.min.ForeColor = System.Drawing.Color.White;
            this.min.Location = new System.Drawing.Point(612, 1);
            this.min.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.min.Name = "min";
            this.min.Size = new System.Drawing.Size(32, 28);
            this.min.TabIndex = 1;
            this.min.Text = "_";
            this.min.UseVisualStyleBackColor = true;
            this.min.Click += new System.EventHandler(this.min_Click);
            this.min.MouseEnter += new System.EventHandler(this.min_MouseEnter);
            this.min.MouseLeave += new System.EventHandler(this.min_MouseLeave);
            // 
            // cSteam
            // 
            this.cSteam.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cSteam.ForeColor = System.Drawing.Color.Red;
            this.cSteam.Location = new System.Drawing.Point(112, 57);
            this.cSteam.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cSteam.Name = "cSteam";
            this.cSteam.Size = new System.Drawing.Size(23, 23);
            this.cSteam.TabIndex = 5;
            this.cSteam.Text = "X";
            this.cSteam.UseVisualStyleBackColor = true;
            this.cSteam.Click += new System.EventHandler(this.cSteam_Click);
            // 
            // dSteam
            // 
            this.dSteam.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.dSteam.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dSteam.ForeColor = System.Drawing.Color.Green;
            this.dSteam.Location = new System.Drawing.Point(112, 84);
            this.dSteam.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dSteam.Name = "dSteam";
            this.dSteam.Size = new System.Drawing.Size(23, 23);
            this.dSteam.TabIndex = 6;
            this.dSteam.Text = "⭳";
            this.dSteam.UseVisualStyleBackColor = true;
            this.dSteam.Click += new System.EventHandler(this.dSteam_Click);
            // 
            // cRockstar
            // 
            this.cRockstar.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cRockstar.ForeColor = System.Drawing.Color.Red;
            this.cRockstar.Location = new System.Drawing.Point(112, 126);
            this.cRockstar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cRockstar.Name = "cRockstar";
            this.cRockstar.Size = new System.Drawing.Size(23, 23);
            this.cRockstar.TabIndex = 8;
            this.cRockstar.Text = "X";
            this.cRockstar.UseVisualStyleBackColor = true;
            this.cRockstar.Click += new System.EventHandler(this.cRockstar_Click);
            // 
            // dRockstar
            // 
            this.dRockstar.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.dRockstar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dRockstar.ForeColor = System.Drawing.Color.Green;
            this.dRockstar.Location = new System.Drawing.Point(112, 153);
            this.dRockstar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dRockstar.Name = "dRockstar";
            this.dRockstar.Size = new System.Drawing.Size(23, 23);
            this.dRockstar.TabIndex = 9;
            this.dRockstar.Text = "⭳";
            this.dRockstar.UseVisualStyleBackColor = true;
            this.dRockstar.Click += new System.EventHandler(this.dRockstar_Click);
            // 
            // cOrigin
            // 
            this.cOrigin.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cOrigin.ForeColor = System.Drawing.Color.Red;
            this.cOrigin.Location = new System.Drawing.Point(112, 194);
            this.cOrigin.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cOrigin.Name = "cOrigin";
            this.cOrigin.Size = new System.Drawing.Size(23, 23);
            this.cOrigin.TabIndex = 11;
            this.cOrigin.Text = "X";
            this.cOrigin.UseVisualStyleBackColor = true;
            this.cOrigin.Click += new System.EventHandler(this.cOrigin_Click);
            // 
            // dOrigin
            // 
            this.dOrigin.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.dOrigin.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dOrigin.ForeColor = System.Drawing.Color.Green;
            this.dOrigin.Location = new System.Drawing.Point(112, 221);
            this.dOrigin.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dOrigin.Name = "dOrigin";
            this.dOrigin.Size = new System.Drawing.Size(23, 23);
            this.dOrigin.TabIndex = 12;
            this.dOrigin.Text = "⭳";
            this.dOrigin.UseVisualStyleBackColor = true;
            this.dOrigin.Click += new System.EventHandler(this.dOrigin_Click);
            // 
            // cDiscord
            // 
            this.cDiscord.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cDiscord.ForeColor = System.Drawing.Color.Red;
            this.cDiscord.Location = new System.Drawing.Point(244, 54);
            this.cDiscord.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cDiscord.Name = "cDiscord";
            this.cDiscord.Size = new System.Drawing.Size(23, 23);
            this.cDiscord.TabIndex = 14;
            this.cDiscord.Text = "X";
            this.cDiscord.UseVisualStyleBackColor = true;
            this.cDiscord.Click += new System.EventHandler(this.cDiscord_Click);
            // 
            // dDiscord
            // 
            this.dDiscord.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.dDiscord.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dDiscord.ForeColor = System.Drawing.Color.Green;
            this.dDiscord.Location = new System.Drawing.Point(244, 84);
            this.dDiscord.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dDiscord.Name = "dDiscord";
            this.dDiscord.Size = new System.Drawing.Size(23, 23);
            this.dDiscord.TabIndex = 15;
            this.dDiscord.Text = "⭳";
            this.dDiscord.UseVisualStyleBackColor = true;
            this.dDiscord.Click += new System.EventHandler(this.dDiscord_Click);
            // 
            // cUplay
            // 
            this.cUplay.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cUplay.ForeColor = System.Drawing.Color.Red;
            this.cUplay.Location = new System.Drawing.Point(244, 126);
            this.cUplay.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cUplay.Name = "cUplay";
            this.cUplay.Size = new System.Drawing.Size(23, 23);
            this.cUplay.TabIndex = 17;
            this.cUplay.Text = "X";
            this.cUplay.UseVisualStyleBackColor = true;
            this.cUplay.Click += new System.EventHandler(this.cUplay_Click);
            // 
            // dUplay
            // 
            this.dUplay.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.dUplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dUplay.ForeColor = System.Drawing.Color.Green;
            this.dUplay.Location = new System.Drawing.Point(244, 153);
            this.dUplay.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dUplay.Name = "dUplay";
            this.dUplay.Size = new System.Drawing.Size(23, 23);
            this.dUplay.TabIndex = 18;
            this.dUplay.Text = "⭳";
            this.dUplay.UseVisualStyleBackColor = true;
            this.dUplay.Click += new System.EventHandler(this.dUplay_Click);
            // 
            // AppMan
            // 
            this.AppMan.AutoSize = true;
            this.AppMan.Font = new System.Drawing.Font("MV Boli", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AppMan.ForeColor = System.Drawing.Color.White;
            this.AppMan.Location = new System.Drawing.Point(12, 11);
            this.AppMan.Name = "AppMan";
            this.AppMan.Size = new System.Drawing.Size(106, 22);
            this.AppMan.TabIndex = 21;
            this.AppMan.Text = "AppManager";
            this.AppMan.DoubleClick += new System.EventHandler(this.AppMan_DoubleClick);
            // 
            // cEpic
            // 
            this.cEpic.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cEpic.ForeColor = System.Drawing.Color.Red;
            this.cEpic.Location = new System.Drawing.Point(244, 194);
            this.cEpic.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cEpic.Name = "cEpic";
            this.cEpic.Size = new System.Drawing.Size(23, 23);
            this.cEpic.TabIndex = 28;
            this.cEpic.Text = "X";
            this.cEpic.UseVisualStyleBackColor = true;
            this.cEpic.Click += new System.EventHandler(this.cEpic_Click);
            // 
            // dEpic
            // 
            this.dEpic.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.dEpic.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dEpic.ForeColor = System.Drawing.Color.Green;
            this.dEpic.Location = new System.Drawing.Point(244, 221);
            this.dEpic.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dEpic.Name = "dEpic";
            this.dEpic.Size = new System.Drawing.Size(23, 23);
            this.dEpic.TabIndex = 29;
            this.dEpic.Text = "⭳";
            this.dEpic.UseVisualStyleBackColor = true;
            this.dEpic.Click += new System.EventHandler(this.dEpic_Click);
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.Color.Black;
            this.textBox1.ForeColor = System.Drawing.Color.White;
            this.textBox1.Location = new System.Drawing.Point(286, 54);
            this.textBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(196, 22);
            this.textBox1.TabIndex = 30;
            // 
            // Clear
            // 
            this.Clear.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Clear.Font = new System.Drawing.Font("Impact", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Clear.ForeColor = System.Drawing.Color.Green;
            this.Clear.Location = new System.Drawing.Point(281, 85);
            this.Clear.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Clear.Name = "Clear";
            this.Clear.Size = new System.Drawing.Size(73, 30);
            this.Clear.TabIndex = 31;
            this.Clear.Text = "Очистить";
            this.Clear.UseVisualStyleBackColor = true;
            this.Clear.Click += new System.EventHandler(this.Clear_Click);
            // 
            // Copy
            // 
            this.Copy.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Copy.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Copy.ForeColor = System.Drawing.Color.Teal;
            this.Copy.Location = new System.Drawing.Point(360, 86);
            this.Copy.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Copy.Name = "Copy";
            this.Copy.Size = new System.Drawing.Size(64, 30);
            this.Copy.TabIndex = 32;
            this.Copy.Text = "Копировать";
            this.Copy.UseVisualStyleBackColor = true;
            this.Copy.Click += new System.EventHandler(this.Copy_Click);
            // 
            // searchR
            // 
            this.searchR.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.searchR.Font = new System.Drawing.Font("Impact", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.searchR.ForeColor = System.Drawing.Color.FromArgb(192, 64, 0);
            this.searchR.Location = new System.Drawing.Point(430, 86);
            this.searchR.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.searchR.Name = "searchR";
            this.searchR.Size = new System.Drawing.Size(75, 30);
            this.searchR.TabIndex = 33;
            this.searchR.Text = "Поиск R*";
            this.searchR.UseVisualStyleBackColor = true;
            this.searchR.Click += new System.EventHandler(this.searchR_Click);
            // 
            // searchBr
            // 
            this.searchBr.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.searchBr.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.searchBr.Location = new System.Drawing.Point(488, 54);
            this.searchBr.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.searchBr.Name = "searchBr";
            this.searchBr.Size = new System.Drawing.Size(27, 23);
            this.searchBr.TabIndex = 34;
            this.searchBr.Text = "🔎";
            this.searchBr.UseVisualStyleBackColor = true;
            this.searchBr.Click += new System.EventHandler(this.searchBr_Click);
            // 
            // moreRDR
            // 
            this.moreRDR.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.moreRDR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.moreRDR.ForeColor = System.Drawing.Color.Red;
            this.moreRDR.Location = new System.Drawing.Point(568, 96);
            this.moreRDR.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.moreRDR.Name = "moreRDR";
            this.moreRDR.Size = new System.Drawing.Size(23, 23);
            this.moreRDR.TabIndex = 37;
            this.moreRDR.Text = ">";
            this.moreRDR.UseVisualStyleBackColor = true;
            this.moreRDR.Click += new System.EventHandler(this.moreRDR_Click);
            // 
            // moreGTA
            // 
            this.moreGTA.Enabled = false;
            this.moreGTA.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.moreGTA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.moreGTA.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.moreGTA.Location = new System.Drawing.Point(642, 92);
            this.moreGTA.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.moreGTA.Name = "moreGTA";
            this.moreGTA.Size = new System.Drawing.Size(23, 23);
            this.moreGTA.TabIndex = 38;
            this.moreGTA.Text = ">";
            this.moreGTA.UseVisualStyleBackColor = true;
            this.moreGTA.Click += new System.EventHandler(this.moreGTA_Click);
            // 
            // checkIp
            // 
            this.checkIp.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.checkIp.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.checkIp.Location = new System.Drawing.Point(522, 132);
            this.checkIp.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkIp.Name = "checkIp";
            this.checkIp.Size = new System.Drawing.Size(67, 47);
            this.checkIp.TabIndex = 48;
            this.checkIp.Text = "Проверка IP";
            this.checkIp.UseVisualStyleBackColor = true;
            this.checkIp.Click += new System.EventHandler(this.checkIp_Click);
            // 
            // ExitBrowser
            // 
            this.ExitBrowser.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ExitBrowser.ForeColor = System.Drawing.Color.Red;
            this.ExitBrowser.Location = new System.Drawing.Point(8, 259);
            this.ExitBrowser.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ExitBrowser.Name = "ExitBrowser";
            this.ExitBrowser.Size = new System.Drawing.Size(113, 30);
            this.ExitBrowser.TabIndex = 52;
            this.ExitBrowser.UseVisualStyleBackColor = true;
            this.ExitBrowser.Click += new System.EventHandler(this.ExitBrowser_Click);
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Interval = 2000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // timerFade
            // 
            this.timerFade.Enabled = true;
            this.timerFade.Interval = 30;
            this.timerFade.Tick += new System.EventHandler(this.timerFade_Tick);
            // 
            // notifyIconApp
            // 
            this.notifyIconApp.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIconApp.Icon")));
            this.notifyIconApp.Text = "ntfIApp";
            // 
            // Ipaddres
            // 
            this.Ipaddres.AutoSize = true;
            this.Ipaddres.ForeColor = System.Drawing.Color.Aqua;
            this.Ipaddres.Location = new System.Drawing.Point(32, 46);
            this.Ipaddres.Name = "Ipaddres";
            this.Ipaddres.Size = new System.Drawing.Size(0, 16);
            this.Ipaddres.TabIndex = 53;
            // 
            // Err
            // 
            this.Err.AutoSize = true;
            this.Err.ForeColor = System.Drawing.Color.Red;
            this.Err.Location = new System.Drawing.Point(32, 42);
            this.Err.Name = "Err";
            this.Err.Size = new System.Drawing.Size(0, 16);
            this.Err.TabIndex = 54;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 5000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // searchApps
            // 
            this.searchApps.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.searchApps.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.searchApps.ForeColor = System.Drawing.Color.Lime;
            this.searchApps.Location = new System.Drawing.Point(279, 61);
            this.searchApps.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.searchApps.Name = "searchApps";
            this.searchApps.Size = new System.Drawing.Size(124, 41);
            this.searchApps.TabIndex = 65;
            this.searchApps.Text = "Search Apps";
            this.searchApps.UseVisualStyleBackColor = true;
            this.searchApps.Click += new System.EventHandler(this.searchApps_Click);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Text = "notifyIcon1";
            this.notifyIcon1.Visible = true;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "exe";
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Title = "Choose file";
            // 
            // Shutdown
            // 
            this.Shutdown.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Shutdown.Font = new System.Drawing.Font("MV Boli", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Shutdown.ForeColor = System.Drawing.Color.Red;
            this.Shutdown.Location = new System.Drawing.Point(527, 178);
            this.Shutdown.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Shutdown.Name = "Shutdown";
            this.Shutdown.Size = new System.Drawing.Size(123, 34);
            this.Shutdown.TabIndex = 68;
            this.Shutdown.Text = "Выключить";
            this.Shutdown.UseVisualStyleBackColor = true;
            this.Shutdown.Click += new System.EventHandler(this.Shutdown_Click);
            // 
            // timer2
            // 
            this.timer2.Enabled = true;
            this.timer2.Interval = 10000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.searchApps);
            this.panel1.Controls.Add(this.Err);
            this.panel1.Controls.Add(this.Ipaddres);
            this.panel1.Location = new System.Drawing.Point(16, 304);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(661, 267);
            this.panel1.TabIndex = 69;
            // 
            // panel2
            // 
            this.panel2.AllowDrop = true;
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new System.Drawing.Point(434, 16);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(219, 124);
            this.panel2.TabIndex = 47;
            this.panel2.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel2_DragDrop);
            this.panel2.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel2_DragEnter);
            this.panel2.DragLeave += new System.EventHandler(this.panel2_DragLeave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(39, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(135, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Перетащите файлы";
            // 
            // button1
            // 
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button1.Font = new System.Drawing.Font("MV Boli", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.button1.Location = new System.Drawing.Point(527, 221);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(138, 34);
            this.button1.TabIndex = 70;
            this.button1.Text = "Перезагрузить";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // ds4windows
            // 
            this.ds4windows.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ds4windows.Image = global::AppManager.Properties.Resources.DS4Windows_32512;
            this.ds4windows.Location = new System.Drawing.Point(158, 259);
            this.ds4windows.Name = "ds4windows";
            this.ds4windows.Size = new System.Drawing.Size(109, 30);
            this.ds4windows.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ds4windows.TabIndex = 77;
            this.ds4windows.TabStop = false;
            // 
            // OriginS
            // 
            this.OriginS.BackgroundImage = global::AppManager.Properties.Resources.EALauncher_IDI_ICON1;
            this.OriginS.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.OriginS.Location = new System.Drawing.Point(56, 194);
            this.OriginS.Name = "OriginS";
            this.OriginS.Size = new System.Drawing.Size(51, 50);
            this.OriginS.TabIndex = 76;
            this.OriginS.TabStop = false;
            // 
            // UplayS
            // 
            this.UplayS.BackgroundImage = global::AppManager.Properties.Resources.Uplay_101;
            this.UplayS.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.UplayS.Location = new System.Drawing.Point(188, 126);
            this.UplayS.Name = "UplayS";
            this.UplayS.Size = new System.Drawing.Size(51, 50);
            this.UplayS.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.UplayS.TabIndex = 75;
            this.UplayS.TabStop = false;
            // 
            // EpicS
            // 
            this.EpicS.BackgroundImage = global::AppManager.Properties.Resources.EpicGamesLauncher_123;
            this.EpicS.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.EpicS.Location = new System.Drawing.Point(188, 194);
            this.EpicS.Name = "EpicS";
            this.EpicS.Size = new System.Drawing.Size(51, 50);
            this.EpicS.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.EpicS.TabIndex = 74;
            this.EpicS.TabStop = false;
            // 
            // DiscordS
            // 
            this.DiscordS.BackgroundImage = global::AppManager.Properties.Resources.app;
            this.DiscordS.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.DiscordS.Location = new System.Drawing.Point(188, 57);
            this.DiscordS.Name = "DiscordS";
            this.DiscordS.Size = new System.Drawing.Size(51, 50);
            this.DiscordS.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.DiscordS.TabIndex = 73;
            this.DiscordS.TabStop = false;
            // 
            // RockstarS
            // 
            this.RockstarS.BackgroundImage = global::AppManager.Properties.Resources.Launcher_100;
            this.RockstarS.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.RockstarS.Location = new System.Drawing.Point(56, 126);
            this.RockstarS.Name = "RockstarS";
            this.RockstarS.Size = new System.Drawing.Size(51, 48);
            this.RockstarS.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.RockstarS.TabIndex = 72;
            this.RockstarS.TabStop = false;
            // 
            // SteamS
            // 
            this.SteamS.BackgroundImage = global::AppManager.Properties.Resources.steam_101;
            this.SteamS.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.SteamS.Location = new System.Drawing.Point(56, 57);
            this.SteamS.Name = "SteamS";
            this.SteamS.Size = new System.Drawing.Size(51, 50);
            this.SteamS.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.SteamS.TabIndex = 71;
            this.SteamS.TabStop = false;
            // 
            // pictureBox8
            // 
            this.pictureBox8.Image = global::AppManager.Properties.Resources.reddot1;
            this.pictureBox8.Location = new System.Drawing.Point(604, 57);
            this.pictureBox8.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(32, 32);
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox8.TabIndex = 64;
            this.pictureBox8.TabStop = false;
            // 
            // pictureBox7
            // 
            this.pictureBox7.Image = global::AppManager.Properties.Resources.reddot1;
            this.pictureBox7.Location = new System.Drawing.Point(526, 57);
            this.pictureBox7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(32, 32);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox7.TabIndex = 63;
            this.pictureBox7.TabStop = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = global::AppManager.Properties.Resources.reddot1;
            this.pictureBox6.Location = new System.Drawing.Point(142, 194);
            this.pictureBox6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(32, 32);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox6.TabIndex = 62;
            this.pictureBox6.TabStop = false;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = global::AppManager.Properties.Resources.reddot1;
            this.pictureBox5.Location = new System.Drawing.Point(142, 128);
            this.pictureBox5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(32, 32);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox5.TabIndex = 61;
            this.pictureBox5.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::AppManager.Properties.Resources.reddot1;
            this.pictureBox4.Location = new System.Drawing.Point(142, 62);
            this.pictureBox4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(32, 32);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox4.TabIndex = 60;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::AppManager.Properties.Resources.reddot1;
            this.pictureBox3.Location = new System.Drawing.Point(8, 195);
            this.pictureBox3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(32, 32);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 59;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::AppManager.Properties.Resources.reddot1;
            this.pictureBox2.Location = new System.Drawing.Point(8, 130);
            this.pictureBox2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(32, 32);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 58;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::AppManager.Properties.Resources.reddot1;
            this.pictureBox1.Location = new System.Drawing.Point(8, 64);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 57;
            this.pictureBox1.TabStop = false;
            // 
            // Settings
            // 
            this.Settings.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Settings.Image = global::AppManager.Properties.Resources.setting;
            this.Settings.Location = new System.Drawing.Point(595, 128);
            this.Settings.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Settings.Name = "Settings";
            this.Settings.Size = new System.Drawing.Size(49, 46);
            this.Settings.TabIndex = 47;
            this.Settings.UseVisualStyleBackColor = true;
            this.Settings.Click += new System.EventHandler(this.Settings_Click);
            // 
            // GTAVcrash
            // 
            this.GTAVcrash.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.GTAVcrash.Image = global::AppManager.Properties.Resources.GTA5_32512;
            this.GTAVcrash.Location = new System.Drawing.Point(595, 90);
            this.GTAVcrash.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.GTAVcrash.Name = "GTAVcrash";
            this.GTAVcrash.Size = new System.Drawing.Size(41, 36);
            this.GTAVcrash.TabIndex = 36;
            this.GTAVcrash.UseVisualStyleBackColor = true;
            this.GTAVcrash.Click += new System.EventHandler(this.GTAVcrash_Click);
            // 
            // RDR2Crash
            // 
            this.RDR2Crash.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.RDR2Crash.Image = global::AppManager.Properties.Resources.RDR2_32512;
            this.RDR2Crash.Location = new System.Drawing.Point(521, 92);
            this.RDR2Crash.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.RDR2Crash.Name = "RDR2Crash";
            this.RDR2Crash.Size = new System.Drawing.Size(41, 36);
            this.RDR2Crash.TabIndex = 35;
            this.RDR2Crash.UseVisualStyleBackColor = true;
            this.RDR2Crash.Click += new System.EventHandler(this.RDR2Crash_Click);
            // 
            // aboutProgram
            // 
            this.aboutProgram.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.aboutProgram.ForeColor = System.Drawing.Color.White;
            this.aboutProgram.Location = new System.Drawing.Point(574, 5);
            this.aboutProgram.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.aboutProgram.Name = "aboutProgram";
            this.aboutProgram.Size = new System.Drawing.Size(32, 28);
            this.aboutProgram.TabIndex = 78;
            this.aboutProgram.Text = "?";
            this.aboutProgram.UseVisualStyleBackColor = true;
            // 
            // Systeminfo
            // 
            this.Systeminfo.Controls.Add(this.label2);
            this.Systeminfo.Location = new System.Drawing.Point(527, 260);
            this.Systeminfo.Name = "Systeminfo";
            this.Systeminfo.Size = new System.Drawing.Size(124, 38);
            this.Systeminfo.TabIndex = 79;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS Reference Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.label2.Location = new System.Drawing.Point(14, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 19);
            this.label2.TabIndex = 0;
            this.label2.Text = "О системе";
            // 
            // AppManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(685, 318);
            this.Controls.Add(this.Systeminfo);
            this.Controls.Add(this.aboutProgram);
            this.Controls.Add(this.ds4windows);
            this.Controls.Add(this.OriginS);
            this.Controls.Add(this.UplayS);
            this.Controls.Add(this.EpicS);
            this.Controls.Add(this.DiscordS);
            this.Controls.Add(this.RockstarS);
            this.Controls.Add(this.SteamS);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Shutdown);
            this.Controls.Add(this.pictureBox8);
            this.Controls.Add(this.pictureBox7);
            this.Controls.Add(this.pictureBox6);
            this.Controls.Add(this.pictureBox5);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.ExitBrowser);
            this.Controls.Add(this.checkIp);
            this.Controls.Add(this.Settings);
            this.Controls.Add(this.moreGTA);
            this.Controls.Add(this.moreRDR);
            this.Controls.Add(this.GTAVcrash);
            this.Controls.Add(this.RDR2Crash);
            this.Controls.Add(this.searchBr);
            this.Controls.Add(this.searchR);
            this.Controls.Add(this.Copy);
            this.Controls.Add(this.Clear);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.dEpic);
            this.Controls.Add(this.cEpic);
            this.Controls.Add(this.AppMan);
            this.Controls.Add(this.dUplay);
            this.Controls.Add(this.cUplay);
            this.Controls.Add(this.dDiscord);
            this.Controls.Add(this.cDiscord);
            this.Controls.Add(this.dOrigin);
            this.Controls.Add(this.cOrigin);
            this.Controls.Add(this.dRockstar);
            this.Controls.Add(this.cRockstar);
            this.Controls.Add(this.dSteam);
            this.Controls.Add(this.cSteam);
            this.Controls.Add(this.min);
            this.Controls.Add(this.Clos);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "AppManager";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.AppManager_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AppManager_KeyDown);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AppManager_MouseDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ds4windows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OriginS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UplayS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EpicS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DiscordS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RockstarS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SteamS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.Systeminfo.ResumeLayout(false);
            this.Systeminfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button Clos;
        private System.Windows.Forms.Button min;
        private System.Windows.Forms.Button cSteam;
        private System.Windows.Forms.Button dSteam;
        private System.Windows.Forms.Button cRockstar;
        private System.Windows.Forms.Button dRockstar;
        private System.Windows.Forms.Button cOrigin;
        private System.Windows.Forms.Button dOrigin;
        private System.Windows.Forms.Button cDiscord;
        private System.Windows.Forms.Button dDiscord;
        private System.Windows.Forms.Button cUplay;
        private System.Windows.Forms.Button dUplay;
        private System.Windows.Forms.Label AppMan;
        private System.Windows.Forms.Button cEpic;
        private System.Windows.Forms.Button dEpic;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button Clear;
        private System.Windows.Forms.Button Copy;
        private System.Windows.Forms.Button searchR;
        private System.Windows.Forms.Button searchBr;
        private System.Windows.Forms.Button RDR2Crash;
        private System.Windows.Forms.Button GTAVcrash;
        private System.Windows.Forms.Button moreRDR;
        private System.Windows.Forms.Button moreGTA;
        private System.Windows.Forms.Button Settings;
        private System.Windows.Forms.Button checkIp;
        private System.Windows.Forms.Button ExitBrowser;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.Timer timerFade;
        private System.Windows.Forms.NotifyIcon notifyIconApp;
        private System.Windows.Forms.Label Ipaddres;
        private System.Windows.Forms.Label Err;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.Button searchApps;
        private System.Windows.Forms.Button Shutdown;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        public System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.PictureBox SteamS;
        private System.Windows.Forms.PictureBox RockstarS;
        private System.Windows.Forms.PictureBox DiscordS;
        private System.Windows.Forms.PictureBox EpicS;
        private System.Windows.Forms.PictureBox UplayS;
        private System.Windows.Forms.PictureBox OriginS;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.PictureBox ds4windows;
        private System.Windows.Forms.Button aboutProgram;
        private System.Windows.Forms.Panel Systeminfo;
        private System.Windows.Forms.Label label2;
    }
}
