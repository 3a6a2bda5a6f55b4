/*
 * A borderless main window that locates the executables of several game launchers, a chat client
 * and a gamepad tool, shows whether their processes are running, and lets the user start, kill,
 * download or uninstall each one. On the first run, Search reads the paths from the system
 * registry, the local AppData folder and the desktop, and AppManager_Load saves them under
 * Software\AppManager. Later runs read them back from there. The p* fields that Search fills are
 * what every click, hover and uninstall handler reads. Three timers recolour the title, refresh
 * the running/stopped dots and repeat the path search. Actions on other processes go through
 * Crash, Cmd or UninstallMethod and report back through Notyfication.
 */
using AppManager.Forms;
using AppManager.Helpers;
using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Management.Automation;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;

namespace AppManager
{
    public partial class AppManager : System.Windows.Forms.Form
    {
        /// <summary>
        /// Первый запуск программы. Это значит запуск без файлов
        /// </summary>
        public static bool firstLaunch;
        /// <summary>
        /// Full path to each program's executable, filled by Search. An empty or null value means
        /// not found, and most handlers check ExistApps (File.Exists) before acting on it.
        /// </summary>
        string pSteam = "";
        string pRockstar = "";
        string pEpic = "";
        string pOrigin = "";
        string pUplay = "";
        string pDiscord = "";
        string pDS4w = "";
        /// <summary>
        /// Set from Environment.UserName in AppManager_Load. Search builds the expected Discord and
        /// DS4Windows folders from it, so it has to be filled before the first search runs.
        /// </summary>
        private string userName = "";
        /// <summary>
        /// State for timerFade_Tick: step runs from 0 towards 1 as the title colour blends from
        /// currentColor to targetColor, starting with red fading to light blue.
        /// </summary>
        float step = 0;
        Color currentColor = Color.Red;
        Color targetColor = Color.LightBlue;

        /// <summary>
        /// Builds the form and wires most handlers as lambdas. Everything here runs before
        /// AppManager_Load.
        /// </summary>
        public AppManager()
        {
            // Makes relative paths resolve against the program's own folder even when it is
            // started with another working directory.
            Directory.SetCurrentDirectory(AppContext.BaseDirectory);
            firstLaunch = true;
            // Runs before InitializeComponent, so no control exists yet while the update check is
            // in progress.
            CheckUpdater.CheckAndDownloadUpdate();
            InitializeComponent();
            // A failed TakeMemory only changes the title text; this instance keeps running with
            // full functionality.
            if (!Singleton.Instance.TakeMemory())
            {
                AppMan.Text = "Запущена другая копия программы";
            }

            // timerFade is already enabled by the designer, so calling Start on the running timer
            // has no further effect.
            timerFade.Start();
            // The button label reflects which browser process was running at start. The second
            // check runs after the first, so when both are running the second name wins, while
            // ExitBrowser_Click only acts on the first name.
            if(Process.GetProcessesByName("chrome").Length != 0)
            {
                ExitBrowser.ForeColor = Color.Green;
                ExitBrowser.Text = "Chrome";
            }
            if (Process.GetProcessesByName("opera").Length != 0)
            {
                ExitBrowser.ForeColor = Color.Green;
                ExitBrowser.Text = "Opera";
            }

            // Load handlers run in subscription order, and InitializeComponent subscribed
            // AppManager_Load earlier. That handler and its path search therefore run before this
            // one reads pDS4w.
            this.Load += (s, e) =>
            { 
                // Popups stay 5 s, appear after 0.5 s and reappear after 0.1 s when moving between
                // controls. ShowAlways keeps them working while the form is inactive.
                toolTip1.AutoPopDelay = 5000;
                toolTip1.InitialDelay = 500;
                toolTip1.ReshowDelay = 100;
                toolTip1.ShowAlways = true;
                toolTip1.UseAnimation = true;

                toolTip1.BackColor = Color.Black;
                toolTip1.ForeColor = Color.White;

                toolTip1.SetToolTip(AppMan, "Версия программы: " + CheckUpdater.curVersion);
                toolTip1.SetToolTip(SteamS, "Steam");
                toolTip1.SetToolTip(RockstarS, "R* Launcher");
                toolTip1.SetToolTip(EpicS, "Epic Games Launcher");
                toolTip1.SetToolTip(DiscordS, "Discord");
                toolTip1.SetToolTip(OriginS, "EA App (Origin)");
                toolTip1.SetToolTip(UplayS, "Ubisoft Connect (Uplay)");
                toolTip1.SetToolTip(cSteam, "Закрыть Steam");
                toolTip1.SetToolTip(cRockstar, "Закрыть Rockstar Launcher");
                toolTip1.SetToolTip(cUplay, "Закрыть Ubisoft Connect (Uplay)");
                toolTip1.SetToolTip(cEpic, "Закрыть Epic Games Launcher");
                toolTip1.SetToolTip(cDiscord, "Закрыть Discord");
                toolTip1.SetToolTip(cOrigin, "Закрыть Origin");
                toolTip1.SetToolTip(dDiscord, "Скачать Discord");
                toolTip1.SetToolTip(dSteam, "Скачать Steam");
                toolTip1.SetToolTip(dRockstar, "Скачать Rockstar Launcher");
                toolTip1.SetToolTip(dUplay, "Скачать Ubisoft Connect (Uplay)");
                toolTip1.SetToolTip(dEpic, "Скачать Epic Games Launcher");
                toolTip1.SetToolTip(dOrigin, "Скачать EA App");
                toolTip1.SetToolTip(Settings, "Настройки");
                toolTip1.SetToolTip(checkIp, "Получение сетевых данных по IP");
                toolTip1.SetToolTip(Shutdown, "Выключение ПК через 3 секунды после нажатия");
                toolTip1.SetToolTip(button1, "Перезагрузка ПК через 3 секунды после нажатия");
                toolTip1.SetToolTip(Systeminfo, "Информация о данном ПК");
                toolTip1.SetToolTip(RDR2Crash, "Закрыть RDR 2");
                toolTip1.SetToolTip(moreRDR, "Открытие расширенных опций для RDR 2");
                toolTip1.SetToolTip(GTAVcrash, "Закрыть GTA 5");
                toolTip1.SetToolTip(searchR, "Выполняет поиск\nпрофилей R* Social Club из поля выше");
                toolTip1.SetToolTip(Copy, "Копирование текста в буфер обмена из поля выше");
                toolTip1.SetToolTip(Clear, "Очистка поля выше");
                toolTip1.SetToolTip(searchBr, "Выполняет поиск в браузере по умолчанию");
                // Picks the normal or the not-installed help text by whether any path is known.
                // The MouseEnter handler below re-checks with File.Exists on every hover.
                if (this.pDS4w != "") toolTip1.SetToolTip(ds4windows, "Программа для подключения геймпадов DualShock к ПК.\nПредварительно рекомендуется включить Bluetooth.\nДля загрузки профилей нажмите на нижнюю боковую кнопку мыши.\nДля закрытия DS4Windows нажмите верхнюю боковую кнопку мыши.");
                else toolTip1.SetToolTip(ds4windows, "Программа для подключения геймпадов DualShock к ПК.\nПредварительно рекомендуется включить Bluetooth\n(У вас не скачана данная программа)\nДля скачивания программы нажмите среднюю кнопку мыши.\nЕсли вы уверены, что программа скачана, то перейдите\nв Настройки и впишите путь к DS4Windows.exe вручную");
                toolTip1.SetToolTip(aboutProgram, "О программе");
                // Replaces the text set for Systeminfo a few lines above, since a control holds
                // one tooltip string. label2 gets the same text because it sits on top of the
                // panel and shows its own tooltip.
                toolTip1.SetToolTip(Systeminfo, "Отображает информацию о системе.\nНажав правой кнопкой мыши, в верхнем левом углу\nпоявится информация о названии и температуре\nпроцессора и видеокарты, а также покажет\nо загруженности оперативной памяти");
                toolTip1.SetToolTip(label2, "Отображает информацию о системе.\nНажав правой кнопкой мыши, в верхнем левом углу\nпоявится информация о названии и температуре\nпроцессора и видеокарты, а также покажет\nо загруженности оперативной памяти");
                toolTip1.SetToolTip(ExitBrowser, "Закрывает браузер, если он по какой-то причине\nне может закрыться сам.\n(Закрытие происходит аварийно)");
            };

            // Hover highlight: a dark-grey outline appears only for programs whose executable
            // exists, and MouseLeave redraws it in black to hide it against the black form.
            // DrawRect paints straight to the screen, so any repaint of the control also removes
            // the outline.
            SteamS.MouseEnter += (s, e) =>
            {
                if (ExistApps(this.pSteam)) DrawRect(SteamS, Color.DarkGray);

            };
            SteamS.MouseLeave += (s, e) =>
            {
                if (ExistApps(this.pSteam)) DrawRect(SteamS, Color.Black);
            };

            RockstarS.MouseEnter += (s, e) =>
            {
                if (ExistApps(this.pRockstar)) DrawRect(RockstarS, Color.DarkGray);
            };
            RockstarS.MouseLeave += (s, e) =>
            {
                if (ExistApps(this.pRockstar)) DrawRect(RockstarS, Color.Black);
            };

            DiscordS.MouseEnter += (s, e) =>
            {
                if (ExistApps(this.pDiscord)) DrawRect(DiscordS, Color.DarkGray);
            };
            DiscordS.MouseLeave += (s, e) =>
            {
                if (ExistApps(this.pDiscord)) DrawRect(DiscordS, Color.Black);
            };

            OriginS.MouseEnter += (s, e) =>
            {
                if (ExistApps(this.pOrigin)) DrawRect(OriginS, Color.DarkGray);
            };
            OriginS.MouseLeave += (s, e) =>
            {
                if (ExistApps(this.pOrigin)) DrawRect(OriginS, Color.Black);
            };

            UplayS.MouseEnter += (s, e) =>
            {
                if (ExistApps(this.pUplay)) DrawRect(UplayS, Color.DarkGray);
            };
            UplayS.MouseLeave += (s, e) =>
            {
                if (ExistApps(this.pUplay)) DrawRect(UplayS, Color.Black);
            };

            EpicS.MouseEnter += (s, e) =>
            {
                if (ExistApps(this.pEpic)) DrawRect(EpicS, Color.DarkGray);
            };
            EpicS.MouseLeave += (s, e) =>
            {
                if (ExistApps(this.pEpic)) DrawRect(EpicS, Color.Black);
            };

            // Besides the outline, re-chooses the tooltip on every hover so it follows path
            // changes made by the periodic search in timer2_Tick.
            ds4windows.MouseEnter += (s, e) =>
            {
                if (ExistApps(this.pDS4w) == true)
                {
                    DrawRect(ds4windows, Color.DarkGray);
                    toolTip1.SetToolTip(ds4windows, "Программа для подключения геймпадов DualShock к ПК.\nПредварительно рекомендуется включить Bluetooth.\nДля загрузки профилей нажмите на нижнюю боковую кнопку мыши.\nДля закрытия DS4Windows нажмите верхнюю боковую кнопку мыши.");
                }
                else
                {
                    toolTip1.SetToolTip(ds4windows, "Программа для подключения геймпадов DualShock к ПК.\nПредварительно рекомендуется включить Bluetooth\n(У вас не скачана данная программа)\nДля скачивания программы нажмите среднюю кнопку мыши.\nЕсли вы уверены, что программа скачана, то перейдите\nв Настройки и впишите путь к DS4Windows.exe вручную");
                }
            };
            ds4windows.MouseLeave += (s, e) =>
            {
                if (ExistApps(this.pDS4w) == true) DrawRect(ds4windows, Color.Black);
            };
            // Opens the about window only if no open form has the Name AboutProgram. Any exception
            // while creating it is swallowed.
            aboutProgram.Click += (s, e) =>
            {
                try
                {
                    if (Application.OpenForms["AboutProgram"] == null) new global::AppManager.Forms.AboutProgram().Show();
                }
                catch (Exception) { }

            };

            // The panel and its label share one highlight drawn on the panel, so hovering either
            // one outlines the same area.
            Systeminfo.MouseEnter += (s, e) =>
            {
                DrawRect(Systeminfo, Color.DarkGray);
            };
            Systeminfo.MouseLeave += (s, e) =>
            {
                DrawRect(Systeminfo, Color.Black);
            };
            label2.MouseEnter += (s, e) =>
            {
                DrawRect(Systeminfo, Color.DarkGray);
            };
            label2.MouseLeave += (s, e) =>
            {
                DrawRect(Systeminfo, Color.Black);
            };

            // Each mouse button has its own action on the gamepad-tool icon: middle opens the
            // download page, right deletes the install folder, left starts the program, the lower
            // side button writes profiles and the upper side button kills it.
            ds4windows.MouseClick += (s, e) =>
            {
                if (e.Button == MouseButtons.Middle)
                {
                    // Process.Start with a web address hands it to the system's default handler.
                    Process.Start("https://ds4-windows.com/download/ryochan7-ds4windows/");
                }

                if (e.Button == MouseButtons.Right)
                { 
                    if (pDS4w != "" || pDS4w != null)
                    {
                        if (ExistApps(this.pDS4w) == true)
                        {
                            if (MessageBox.Show("Вы точно хотите удалить DS4Windows?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                // Removing 15 characters strips "\DS4Windows.exe" and leaves the
                                // folder that holds it, which is deleted with all its contents.
                                // Example: D:\Tools\DS4Windows\DS4Windows.exe becomes
                                // D:\Tools\DS4Windows.
                                Directory.Delete(pDS4w.Remove(pDS4w.Length - 15),true);
                            }
                        }
                    }
                }

                if (e.Button == MouseButtons.Left)
                {
                    if (ExistApps(this.pDS4w) == true) Process.Start(pDS4w);
                }

                if (e.Button == MouseButtons.XButton1)
                {
                    if (ExistApps(this.pDS4w) == true)
                    {
                        // The two profile resources are strings. Encoding.Default turns them into
                        // bytes in the system's default code page before they are written.
                        byte[] defaultProfile = Encoding.Default.GetBytes(Properties.Resources.Default);
                        byte[] xboxProfile = Encoding.Default.GetBytes(Properties.Resources.xbox);
                        try
                        {
                            // Removing 14 characters keeps the trailing separator, so
                            // D:\Tools\DS4Windows\DS4Windows.exe becomes D:\Tools\DS4Windows\
                            // before the Profiles subpath is appended. File.Create overwrites an
                            // existing profile and throws if the Profiles folder is missing, which
                            // lands in the catch below.
                            using (FileStream file = File.Create(pDS4w.Remove(pDS4w.Length - 14) + @"\Profiles\" + "Default.xml"))
                            {
                                file.Write(defaultProfile, 0, defaultProfile.Length);
                            }
                            using (FileStream file = File.Create(pDS4w.Remove(pDS4w.Length - 14) + @"\Profiles\" + "xbox.xml"))
                            {
                                file.Write(xboxProfile, 0, xboxProfile.Length);
                            }
                            new Notyfication().Loading("Профили для DS4Windows\nбыли загружены", false, 3500);
                        }
                        catch (Exception ex)
                        {
                            new Notyfication().Loading("" + ex.Message, true, 3500);
                        }
                    }
                }
                // Kills every DS4Windows process through Crash, which also shows the success or
                // failure notice.
                if (e.Button == MouseButtons.XButton2)
                {
                    if (Process.GetProcessesByName("DS4Windows")?.Length != 0)
                    {
                        Crash("DS4Windows", "DS4Windows");
                    }
                }
            };

            // Left click starts the program. When its process is already running, a notice is
            // shown and the executable is started again anyway, without a File.Exists check in
            // that branch. Right click asks for confirmation and hands off to UninstallMethod. The
            // other launcher icons below follow the same pattern.
            SteamS.MouseClick += (s, e) =>
            {
                if (e.Button == MouseButtons.Left)
                {
                    if(Process.GetProcessesByName("steam")?.Length != 0)
                    {
                        new Notyfication().Loading("Steam уже запущен", false, 3500);
                        Process.Start(this.pSteam);
                    }
                    else
                    {
                        if (ExistApps(this.pSteam) == true) Process.Start(this.pSteam);
                    }
                }
                if (e.Button == MouseButtons.Right)
                {
                    if (pSteam != "" || pSteam != null)
                    {
                        if (ExistApps(this.pSteam) == true)
                        {
                            // The uninstall starts only after a Yes answer, and UninstallMethod
                            // checks that the executable exists once more before acting.
                            if (MessageBox.Show("Вы точно хотите удалить Steam?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                UninstallMethod("Steam");
                            }
                        }
                    }
                }
            };

            // Any one of four process names counts as running. Right click passes the key "R*" to
            // UninstallMethod.
            RockstarS.MouseClick += (s, e) =>
            {
                if (e.Button == MouseButtons.Left)
                {
                    if (Process.GetProcessesByName("LauncherPatcher")?.Length != 0 || Process.GetProcessesByName("Launcher")?.Length != 0 || Process.GetProcessesByName("SocialClubHelper")?.Length != 0 || Process.GetProcessesByName("RockstarService")?.Length != 0)
                    {
                        new Notyfication().Loading("Rockstar Launcher уже запущен", false, 3500);
                        Process.Start(this.pRockstar);
                    }
                    else
                    {
                        if (ExistApps(this.pRockstar) == true) Process.Start(this.pRockstar);
                    }
                }
                if (e.Button == MouseButtons.Right)
                {
                    if (pRockstar != "" || pRockstar != null)
                    {
                        if (ExistApps(this.pRockstar) == true)
                        {
                            if (MessageBox.Show("Вы точно хотите удалить Rockstar Games Launcher?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                UninstallMethod("R*");
                            }
                        }
                    }
                }
            };

            DiscordS.MouseClick += (s, e) =>
            {
                if (e.Button == MouseButtons.Left)
                {
                    if (Process.GetProcessesByName("discord")?.Length != 0)
                    {
                        new Notyfication().Loading("Discord уже запущен", false, 3500);
                        Process.Start(this.pDiscord);
                    }
                    else
                    {
                        if (ExistApps(this.pDiscord) == true) Process.Start(this.pDiscord);
                    }
                }
                if (e.Button == MouseButtons.Right)
                {
                    if (pDiscord != "" || pDiscord != null)
                    {
                        if (ExistApps(this.pDiscord) == true)
                        {
                            if (MessageBox.Show("Вы точно хотите удалить Discord?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                UninstallMethod("Discord");
                            }
                        }
                    }
                }

            };

            EpicS.MouseClick += (s, e) =>
            {
                if (e.Button == MouseButtons.Left)
                {
                    if (Process.GetProcessesByName("EpicGamesLauncher")?.Length != 0)
                    {
                        new Notyfication().Loading("Epic Games Launcher уже запущен", false, 3500);
                        Process.Start(this.pEpic);
                    }
                    else
                    {
                        if (ExistApps(this.pEpic) == true) Process.Start(this.pEpic);
                    }
                }
                if (e.Button == MouseButtons.Right)
                {
                    if (pEpic != "" || pEpic != null)
                    {
                        if (ExistApps(this.pEpic) == true) 
                        {
                            if (MessageBox.Show("Вы точно хотите удалить Epic Games Launcher?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            { 
                                // Epic and EA are removed by display name through WMIwork in
                                // UninstallMethod, not by an uninstaller next to the stored path.
                                UninstallMethod("Epic");
                            }
                        }
                    }
                }
            };

            // The running check uses the process name "upc", the same name that cUplay_Click kills
            // and timer_Tick polls.
            UplayS.MouseClick += (s, e) =>
            {
                if (e.Button == MouseButtons.Left)
                {
                    if (Process.GetProcessesByName("upc")?.Length != 0)
                    {
                        new Notyfication().Loading("Ubisoft Connect уже запущен", false, 3500);
                        Process.Start(this.pUplay);
                    }
                    else
                    {
                        if (ExistApps(this.pUplay) == true) Process.Start(this.pUplay);
                    }
                }
                if (e.Button == MouseButtons.Right)
                {
                    if (pUplay != "" || pUplay != null)
                    {
                        if (ExistApps(this.pUplay) == true)
                        {
                            if (MessageBox.Show("Вы точно хотите удалить Ubisoft Connect (Uplay)?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                UninstallMethod("Uplay");
                            }
                        }
                    }
                }
            };

            // The running check uses "EADesktop", the same name cOrigin_Click closes. Uninstalling
            // goes through the "EA" branch of UninstallMethod, which does not read pOrigin.
            OriginS.MouseClick += (s, e) =>
            {
                if (e.Button == MouseButtons.Left)
                {
                    if (Process.GetProcessesByName("EADesktop")?.Length != 0)
                    {
                        new Notyfication().Loading("EA уже запущен", false, 3500);
                        Process.Start(this.pOrigin);
                    }
                    else
                    {
                        if (ExistApps(this.pOrigin) == true) Process.Start(this.pOrigin);
                    }
                }
                if (e.Button == MouseButtons.Right)
                {
                    if (pOrigin != "" || pOrigin != null)
                    {
                        if (ExistApps(this.pOrigin) == true)
                        {
                            if (MessageBox.Show("Вы точно хотите удалить EA App?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                UninstallMethod("EA");
                            }
                        }
                    }
                }
            };

            // Both the panel and its label route clicks to ShowSystemInfo, so the whole area
            // behaves as a single button.
            Systeminfo.MouseClick += (s, e) =>
            {
                ShowSystemInfo(e);
            };
            label2.MouseClick += (s, e) =>
            {
                ShowSystemInfo(e);
            };
        }
        /// <summary>
        /// Left click opens a SysInfo window unless an open form already has that Name. Right click
        /// toggles a Sensors window: it closes one that is open and creates one otherwise.
        /// </summary>
        void ShowSystemInfo(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (Application.OpenForms["SysInfo"] == null) new SysInfo().Show();

            }
            if (e.Button == MouseButtons.Right)
            {
                // SingleOrDefault expects at most one open Sensors form and throws if it finds
                // several.
                var f = Application.OpenForms.OfType<Sensors>().SingleOrDefault();
                if (f == null)
                {
                    f = new Sensors();
                    f.Show();
                }
                else
                {
                    f.Close();
                }
            }
        }

        /// <summary>
        /// Outlines a control in the given colour using a Graphics from CreateGraphics. Nothing is
        /// stored, so the outline lasts only until the control next repaints. With the default x
        /// and y of 1, the rectangle spans from (1,1) to (Width, Height).
        /// </summary>
        private void DrawRect(System.Windows.Forms.Control pictureBox, Color color, int x = 1, int y = 1)
        {
            using (Pen p = new Pen(color))
            using (Graphics graphics = pictureBox.CreateGraphics())
                graphics.DrawRectangle(p, x, y, pictureBox.Width - 1, pictureBox.Height - 1);
        }

        /// <summary>
        /// Blends the title colour a little on each 30 ms tick. step is used at 0, 0.03, 0.06 and
        /// so on up to about 0.99, then reaches about 1.02. On the following tick the old target
        /// becomes the new start and a random new target is chosen, so each fade takes about 34
        /// ticks, roughly one second. Example at step 0.5 with red going from 255 to 173: 255*0.5 +
        /// 173*0.5 = 214.
        /// </summary>
        private void timerFade_Tick(Object sender, EventArgs e)
        {
            Random r = new Random();
            if (step >= 1)
            {
                step = 0f;
                // Next(0, 255) has an exclusive upper bound, so each channel gets a value from 0
                // to 254.
                int R = r.Next(0, 255);
                int G = r.Next(0, 255);
                int B = r.Next(0, 255);
                currentColor = targetColor;
                targetColor = Color.FromArgb(R, G, B);
            }
            // Linear interpolation per channel. The cast truncates toward zero, and because step
            // is reset before it is used past 1, each channel stays within 0..255 for FromArgb.
            int red = (int)((currentColor.R * (1 - step)) + (targetColor.R * step));
            int green = (int)((currentColor.G * (1 - step)) + (targetColor.G * step));
            int blue = (int)((currentColor.B * (1 - step)) + (targetColor.B * step));
            AppMan.ForeColor = Color.FromArgb(red, green, blue);
            step += .03f; // check this value to set transition speed 
        }

        /// <summary>
        /// Builds a rounded-rectangle outline by placing a square of side 2*radius in each corner
        /// and adding a 90-degree arc from it, clockwise from the top-left. CloseFigure joins the
        /// arcs with straight edges. Example: for a rectangle 685 wide with radius 10, the
        /// right-hand arcs sit in squares starting at x = 665.
        /// </summary>
        public static GraphicsPath RoundedRect(Rectangle baseRect, int radius)
        {
            int diameter = radius * 2;
            Size sizeSt = new Size(diameter, diameter);
            Rectangle arcRectangle = new Rectangle(baseRect.Location, sizeSt);
            GraphicsPath path = new GraphicsPath();

            // Верх - лево
            path.AddArc(arcRectangle, 180, 90);

            // Верх - право
            arcRectangle.X = baseRect.Right - diameter;
            path.AddArc(arcRectangle, 270, 90);

            // внизу - справа
            arcRectangle.Y = baseRect.Bottom - diameter;
            path.AddArc(arcRectangle, 0, 90);

            // внизу - слева
            arcRectangle.X = baseRect.Left;
            path.AddArc(arcRectangle, 90, 90);

            path.CloseFigure();

            return path;
        }

        /// <summary>
        /// Runs one command line through cmd /c in a hidden window and returns at once, without
        /// waiting for it or reading its exit code. Callers do their own quoting, as
        /// UninstallMethod does for the Discord updater path.
        /// </summary>
        private void Cmd(string line)
        {
            Process process = new Process();
            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.FileName = "cmd";
            startInfo.Arguments = "/c " + line;
            startInfo.WindowStyle = ProcessWindowStyle.Hidden;
            process.StartInfo = startInfo;
            process.Start();
        }

        /// <summary>
        /// Shows the red dot when no process has the given name and the green dot otherwise. A null
        /// name is searched as an empty one, and any exception leaves the image unchanged.
        /// </summary>
        private void Processes(string app, PictureBox pic)
        {
            try
            {
                if (Process.GetProcessesByName(app ?? "").Length == 0)
                    pic.Image = Properties.Resources.reddot1;
                else
                    pic.Image = Properties.Resources.greendot1;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// AddCommand treats line as a single command name, so arguments inside line are not parsed
        /// separately. Invoke runs it synchronously and its results are discarded.
        /// </summary>
        private void PShell(string line)
        {
            using (PowerShell PowerShellInstance = PowerShell.Create())
            {
                PowerShellInstance.AddCommand(line);
                PowerShellInstance.Invoke();
            }
        }

        /// <summary>
        /// Kills every process with the given name, then reports success. If any Kill throws, the
        /// loop stops and a failure notice naming nameNoty is shown instead. With no matching
        /// process the success notice is still shown.
        /// </summary>
        private void Crash(string appexe, string nameNoty)
        {
            try
            {
                foreach (var process in Process.GetProcessesByName(appexe ?? "")) process.Kill();
                new Notyfication().Loading(nameNoty + " был закрыт", false, 3500);
            }
            catch (System.Exception) { new Notyfication().Loading("Не удалось закрыть " + nameNoty, true, 3500); }
        }
        /// <summary>
        /// Chooses between discovery mode and stored-path mode from the registry flag "first" under
        /// Software\AppManager.
        /// </summary>
        private void AppManager_Load(object sender, EventArgs e)
        {
            try
            {
                userName = Environment.UserName;
                // On the first run, searchApps_Click reads the paths from the system and the
                // results are saved under fixed names. "first" is then set to "false" so that
                // later starts read the saved values.
                if (RegWork.GetOpen("first", "Software\\AppManager") == "true")
                {
                    firstLaunch = true;
                    // The welcome notice appears only while aboutNoty is "true", and that flag is
                    // turned off before the notice is shown.
                    if (RegWork.GetOpen("aboutNoty", "Software\\AppManager") == "true")
                    {
                        RegWork.SetOpen("aboutNoty", "false");
                        new Notyfication().Loading("Добро пожаловать в AppManager\n Версия программы: " + CheckUpdater.curVersion, false, 3500);
                    }
                    searchApps.PerformClick();
                    // Values are written after the search, so whatever the search left in each
                    // field is what later runs read back.
                    RegWork.Create("pSteam", pSteam);
                    RegWork.Create("pRockstar", pRockstar);
                    RegWork.Create("pUplay", pUplay);
                    RegWork.Create("pEpicGamesLauncher", pEpic);
                    RegWork.Create("pOrigin", pOrigin);
                    RegWork.Create("pDiscord", pDiscord);
                    RegWork.Create("pDS4W", pDS4w);
                    RegWork.Create("first", "false");
                }
                else
                {
                    // Later runs set firstLaunch to false, so Search reads the stored paths
                    // instead of probing the system again.
                    firstLaunch = false;
                    searchApps.PerformClick();
                }
            }
            catch (System.Exception)
            {
                // Any exception in the block above sets "first" to "true", so the next start runs
                // discovery again.
                RegWork.Create("first", "true");
            }
            // Clips the window to a rounded rectangle with a 10-pixel corner radius, based on the
            // form's size at load time.
            Region = new Region(RoundedRect(new Rectangle(0, 0, Width, Height), 10));
        }

        /// <summary>
        /// Handles a press on the form's bare surface: mouse capture is released first, then a
        /// message built for this window's handle is passed straight to WndProc without going
        /// through the message queue.
        /// </summary>
        private void AppManager_MouseDown(object sender, MouseEventArgs e)
        {
            Capture = false;
            Message m = Message.Create(this.Handle, 161, new IntPtr(2), IntPtr.Zero);
            this.WndProc(ref m);
        }

        private void min_Click(object sender, EventArgs e) => WindowState = FormWindowState.Minimized;

        /// <summary>
        /// Inverts the button colours on hover. min_MouseLeave puts back the black background and
        /// white text set by the designer.
        /// </summary>
        private void min_MouseEnter(object sender, EventArgs e)
        {
            min.BackColor = Color.Silver;
            min.ForeColor = Color.Black;
        }

        private void min_MouseLeave(object sender, EventArgs e)
        {
            min.BackColor = Color.Black;
            min.ForeColor = Color.White;
        }

        /// <summary>
        /// Application.Exit closes every open form of the program, not just this one.
        /// </summary>
        private void Close_Click(object sender, EventArgs e) => Application.Exit();

        private void Close_MouseEnter(object sender, EventArgs e)
        {
            Clos.BackColor = Color.Red;
            Clos.ForeColor = Color.Black;
        }

        private void Close_MouseLeave(object sender, EventArgs e)
        {
            Clos.BackColor = Color.Black;
            Clos.ForeColor = Color.Red;
        }

        /// <summary>
        /// Each c-prefixed handler kills a program's processes by name through Crash. Each
        /// d-prefixed handler passes an installer address, a display name and a target file name to
        /// Notyfication.DownloadApps.
        /// </summary>
        private void cSteam_Click(object sender, EventArgs e) => Crash("steam", "Steam");

        private void dSteam_Click(object sender, EventArgs e) => new Notyfication().DownloadApps("https://cdn.akamai.steamstatic.com/client/installer/SteamSetup.exe", "Steam", "SteamSetup");
        private void cRockstar_Click(object sender, EventArgs e)
        {
            // Three process names are closed in turn, each with its own notice, so up to three
            // messages appear.
            Crash("LauncherPatcher", "Rockstar"); Crash("Launcher", "Rockstar"); Crash("RockstarService", "Rockstar");
        }

        private void dRockstar_Click(object sender, EventArgs e) => new Notyfication().DownloadApps("https://gamedownloads.rockstargames.com/public/installer/Rockstar-Games-Launcher.exe", "Rockstar Launcher", "RockstarSetup");

        private void cOrigin_Click(object sender, EventArgs e) => Crash("EADesktop", "EA");

        private void dOrigin_Click(object sender, EventArgs e) => new Notyfication().DownloadApps("https://origin-a.akamaihd.net/EA-Desktop-Client-Download/installer-releases/EAappInstaller.exe", "EA", "EAappInstaller");

        private void cDiscord_Click(object sender, EventArgs e) => Crash("Discord", "Discord");

        private void dDiscord_Click(object sender, EventArgs e) => new Notyfication().DownloadApps("https://discord.com/api/download?platform=win", "Discord", "DiscordSetup");

        private void cUplay_Click(object sender, EventArgs e) => Crash("upc", "Uplay");

        private void dUplay_Click(object sender, EventArgs e) => new Notyfication().DownloadApps("https://ubi.li/4vxt9", "Ubisoft Connect (Uplay)", "UplaySetup");

        private void cEpic_Click(object sender, EventArgs e) => Crash("EpicGamesLauncher", "Epic Games Launcher");

        private void dEpic_Click(object sender, EventArgs e) => new Notyfication().DownloadApps("https://launcher-public-service-prod06.ol.epicgames.com/launcher/api/installer/download/EpicGamesLauncherInstaller.msi?trackingId=36ec4b50de2745f5bd3e54df685b5b44", "Epic Games Launcher", "EpicGameslauncherSsetup");

        private void Clear_Click(object sender, EventArgs e) => textBox1.Clear();

        /// <summary>
        /// Clipboard.SetText throws on an empty string, so copying is skipped when the box is
        /// empty.
        /// </summary>
        private void Copy_Click(object sender, EventArgs e)
        {
            if (textBox1.Text.Length != 0) Clipboard.SetText(textBox1.Text);
        }

        /// <summary>
        /// The box text is appended as entered, with no escaping, to the member-profile address and
        /// opened with the default handler.
        /// </summary>
        private void searchR_Click(object sender, EventArgs e) => Process.Start("https://socialclub.rockstargames.com/member/" + textBox1.Text);

        /// <summary>
        /// Uri.EscapeDataString percent-encodes the query, so "a b&amp;c" is sent as "a%20b%26c"
        /// and stays one search term.
        /// </summary>
        private void searchBr_Click(object sender, EventArgs e) => Process.Start("https://yandex.ru/search/?clid=YOUR_CLID&text=" + Uri.EscapeDataString(textBox1.Text));

        /// <summary>
        /// Acts only when the first browser process name is running. After the kill the label turns
        /// red but still shows that browser's name.
        /// </summary>
        private void ExitBrowser_Click(object sender, EventArgs e)
        {
            if (Process.GetProcessesByName("chrome").Length != 0)
            {
                Crash("chrome", "Chrome");
                ExitBrowser.ForeColor = Color.Red;
                ExitBrowser.Text = "Chrome";
            }
        }

        /// <summary>
        /// RDR2 and GTA5 are the process names killed here. The same names drive pictureBox7 and
        /// pictureBox8 in timer_Tick.
        /// </summary>
        private void RDR2Crash_Click(object sender, EventArgs e) => Crash("RDR2", "RDR2");

        /// <summary>
        /// Opens the extra window only when no open form is named RDR2. Errors during construction
        /// are swallowed.
        /// </summary>
        private void moreRDR_Click(object sender, EventArgs e)
        {
            try
            {
                if (Application.OpenForms["RDR2"] == null) new RDR2().Show();
            }
            catch (Exception) { }
        }


        private void GTAVcrash_Click(object sender, EventArgs e) => Crash("GTA5", "GTA V");

        private void moreGTA_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Same single-instance lookup by form Name, here "IP".
        /// </summary>
        private void checkIp_Click(object sender, EventArgs e)
        {
            try
            {
                if (Application.OpenForms["IP"] == null) new Ip().Show();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Same pattern with the name SettingsAppManager. The DS4Windows tooltip sends users to
        /// this window to enter that path by hand.
        /// </summary>
        private void Settings_Click(object sender, EventArgs e)
        {
            try
            {
                if (Application.OpenForms["SettingsAppManager"] == null) new SettingsAppManager().Show();
            }
            catch (Exception) { }

        }

        /// <summary>
        /// Runs every 2 s (the designer interval) and recolours each status dot from the running
        /// processes. pictureBox2 is set three times in a row, so only the last name checked,
        /// RockstarService, decides its colour.
        /// </summary>
        public void timer_Tick(object sender, EventArgs e)
        {
            Processes("steam", pictureBox1);
            Processes("LauncherPatcher", pictureBox2);
            Processes("SocialClubHelper", pictureBox2);
            Processes("RockstarService", pictureBox2);
            Processes("EADesktop", pictureBox3);
            Processes("Discord", pictureBox4);
            Processes("upc", pictureBox5);
            Processes("EpicGamesLauncher", pictureBox6);
            Processes("GTA5", pictureBox8);
            Processes("RDR2", pictureBox7);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// KeyPreview is on, so these Alt shortcuts reach the form even when a child control has
        /// focus. Each calls the same handler as the matching button with null event data, which
        /// those handlers ignore. Alt+numpad * closes the three launcher processes handled by
        /// cRockstar_Click.
        /// </summary>
        private void AppManager_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.G && e.Alt == true) { try { GTAVcrash_Click(GTAVcrash, null); } catch (Exception) { } }
            if (e.KeyValue == (int)Keys.R && e.Alt == true) { try { RDR2Crash_Click(RDR2Crash, null); } catch (Exception) { } }
            if (e.KeyValue == (int)Keys.S && e.Alt == true) { try { cSteam_Click(cSteam, null); } catch (Exception) { } }
            if (e.KeyValue == (int)Keys.Multiply && e.Alt == true) { try { cRockstar_Click(cRockstar, null); } catch (Exception) { } }
            if (e.KeyValue == (int)Keys.E && e.Alt == true) { try { cEpic_Click(cEpic, null); } catch (Exception) { } }
            if (e.KeyValue == (int)Keys.U && e.Alt == true) { try { cUplay_Click(cUplay, null); } catch (Exception) { } }
            if (e.KeyValue == (int)Keys.O && e.Alt == true) { try { cOrigin_Click(cOrigin, null); } catch (Exception) { } }
            if (e.KeyValue == (int)Keys.D && e.Alt == true) { try { cDiscord_Click(cDiscord, null); } catch (Exception) { } }
        }

        /// <summary>
        /// Fills the path field for one known executable name. It returns "NULL" when the required
        /// path is empty or null, and "end" otherwise, including for names it does not recognise.
        /// On the first run it probes the system; otherwise it reads the copy stored under
        /// Software\AppManager.
        /// </summary>
        public string Search(string fileName)
        {
            if (firstLaunch == true)
            {
                if (fileName == "steam.exe")
                {
                    // WOW6432Node is the 32-bit registry view on 64-bit Windows. Example:
                    // InstallPath C:\Games\Steam gives C:\Games\Steam\steam.exe. If the key or
                    // value is missing, pSteam becomes just "\steam.exe", which is neither empty
                    // nor null, so this branch returns "end" and the caller's File.Exists check
                    // marks the program as missing.
                    using (RegistryKey localKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\WOW6432Node\Valve\Steam")) { pSteam = localKey?.GetValue("InstallPath")?.ToString(); pSteam = pSteam + "\\" + fileName; }
                    if (pSteam == "" || pSteam == null)
                    {
                        return "NULL";
                    }
                }
                else if (fileName == "UbisoftGameLauncher.exe")
                {
                    // No separator is inserted, so the value is used as a folder that already ends
                    // with one: C:\Games\Ubisoft\ gives C:\Games\Ubisoft\UbisoftGameLauncher.exe.
                    // An empty value returns "NULL" before the file name is appended.
                    using (RegistryKey localKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\WOW6432Node\Ubisoft\Launcher")) { pUplay = localKey?.GetValue("InstallDir")?.ToString(); if (pUplay == "" || pUplay == null) { return "NULL"; } pUplay += fileName; }
                }
                else if (fileName == "LauncherPatcher.exe")
                {
                    // With no InstallFolder value the concatenation yields only
                    // "\LauncherPatcher.exe". That exact result is turned back into an empty
                    // string so that the check below returns "NULL".
                    using (RegistryKey localKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\WOW6432Node\Rockstar Games\Launcher")) { pRockstar = localKey?.GetValue("InstallFolder")?.ToString(); pRockstar = pRockstar + "\\" + fileName; if (pRockstar == "\\" + fileName) { pRockstar = ""; } }
                    if (pRockstar == "" || pRockstar == null)
                    {
                        return "NULL";
                    }
                }
                else if (fileName == "EADesktop.exe")
                {
                    // DesktopAppPath is taken as the full executable path. When it is missing,
                    // pOrigin keeps its earlier value, and this branch never returns "NULL".
                    using (RegistryKey localKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Electronic Arts\EA Desktop")) { if(localKey?.GetValue("DesktopAppPath") != null)  pOrigin = localKey?.GetValue("DesktopAppPath").ToString(); }
                }
                else if (fileName == "EpicGamesLauncher.exe")
                {
                    // Reads from the current user's hive and uses the ModSdkCommand value as the
                    // launcher path as it stands.
                    using (RegistryKey localKey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Epic Games\EOS")) { pEpic = localKey?.GetValue("ModSdkCommand")?.ToString(); }
                    if (pEpic == "" || pEpic == null)
                    {
                        return "NULL";
                    }
                }
                else if (fileName == "Discord.exe")
                {
                    string appData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                    string path = appData.Remove(appData.Length - 8) + @"\Local\Discord\";
                    string[] folders = Directory.GetDirectories(path);
                    // Every subfolder whose path starts with the app prefix is accepted, so when
                    // there are several versioned folders the last one returned wins. The prefix
                    // is built from C:\Users and userName, so profiles stored elsewhere never
                    // match.
                    foreach (var folder in folders)
                    {
                        if (folder.StartsWith(@"C:\Users\" + userName + @"\AppData\Local\Discord\" + "app"))
                        {
                            pDiscord = folder + "\\" + fileName;
                        }
                    }
                    if (pDiscord == "" || pDiscord == null)
                    {
                        return "NULL";
                    }
                }
                else if (fileName == "DS4Windows.exe")
                {
                    // Only a folder named exactly DS4Windows directly on the desktop counts,
                    // compared against a path built from C:\Users and userName. When it is found,
                    // the path is saved at once under pDS4W.
                    string[] folders = Directory.GetDirectories(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
                    foreach (var folder in folders)
                    {
                        if (folder == @"C:\Users\" + userName + @"\Desktop\DS4Windows")
                        {
                            pDS4w = folder + @"\DS4Windows.exe";
                            RegWork.Create("pDS4W", pDS4w);
                        }
                    }
                    if (pDS4w == "" || pDS4w == null)
                    {
                        return "NULL";
                    }
                }
                return "end";
            }
            else
            {
                // Stored-path mode: each field is reloaded from the value saved under
                // Software\AppManager. An empty or missing value gives "NULL", which the caller
                // shows as a missing program.
                if (fileName == "steam.exe")
                {
                    pSteam = RegWork.GetOpen("pSteam", "Software\\AppManager");
                    if (pSteam == "" || pSteam == null)
                    {
                        return "NULL";
                    }
                }
                else if(fileName == "LauncherPatcher.exe")
                {
                    pRockstar = RegWork.GetOpen("pRockstar", "Software\\AppManager");
                    if (pRockstar == "" || pRockstar == null)
                    {
                        return "NULL";
                    }
                }
                else if (fileName == "UbisoftGameLauncher.exe")
                {
                    pUplay = RegWork.GetOpen("pUplay", "Software\\AppManager");
                    if (pUplay == "" || pUplay == null)
                    {
                        return "NULL";
                    }
                }
                else if (fileName == "EpicGamesLauncher.exe")
                {
                    pEpic = RegWork.GetOpen("pEpicGamesLauncher", "Software\\AppManager");
                    if (pEpic == "" || pEpic == null)
                    {
                        return "NULL";
                    }
                }
                else if (fileName == "EADesktop.exe")
                {
                    pOrigin = RegWork.GetOpen("pOrigin", "Software\\AppManager");
                    if (pOrigin == "" || pOrigin == null)
                    {
                        return "NULL";
                    }
                }
                else if (fileName == "Discord.exe")
                {
                    pDiscord = RegWork.GetOpen("pDiscord", "Software\\AppManager");
                    if (pDiscord == "" || pDiscord == null)
                    {
                        return "NULL";
                    }
                }
                else if (fileName == "DS4Windows.exe")
                {
                    pDS4w = RegWork.GetOpen("pDS4W", "Software\\AppManager");
                    if (pDS4w == "" || pDS4w == null)
                    {
                        return "NULL";
                    }
                }
                return "end";
            }
        }
        /// <summary>
        /// File.Exists returns false for null, empty or malformed paths instead of throwing, so the
        /// handlers can call it on fields that were never set.
        /// </summary>
        public bool ExistApps(string path)
        {
            return File.Exists(path);
        }
        /// <summary>
        /// For each program, "end" leads to a File.Exists check that picks the normal or the
        /// alternate icon, while "NULL" picks the alternate icon directly. Err keeps only the most
        /// recent message, because each failure overwrites it and nothing here clears it. Any
        /// exception stops the pass, leaves the remaining icons as they were and replaces Err with
        /// a generic message.
        /// </summary>
        private void searchApps_Click(object sender, EventArgs e)
        {
            try
            {
                if (Search("steam.exe") == "end")
                {
                    if (ExistApps(this.pSteam) == true)
                    {
                        SteamS.BackgroundImage = Properties.Resources.steam_101;
                    }
                    else
                    {
                        SteamS.BackgroundImage = Properties.Resources.steam_1011;
                        Err.Text = "Не удалось найти путь Steam";
                    }
                }
                else if (Search("steam.exe") == "NULL")
                {
                    SteamS.BackgroundImage = Properties.Resources.steam_1011;
                    Err.Text = "Не удалось найти путь Steam";
                }
                if (Search("LauncherPatcher.exe") == "end")
                {
                    if (ExistApps(this.pRockstar) == true)
                    {
                        RockstarS.BackgroundImage = Properties.Resources.Launcher_100;
                    }
                    else
                    {
                        RockstarS.BackgroundImage = Properties.Resources.Launcher_1001;
                        Err.Text = "Не удалось найти путь R*";
                    }
                }
                else if (Search("LauncherPatcher.exe") == "NULL")
                {
                    RockstarS.BackgroundImage = Properties.Resources.Launcher_1001;
                    Err.Text = "Не удалось найти путь R*";
                }
                if (Search("EpicGamesLauncher.exe") == "end")
                {
                    if (ExistApps(this.pEpic) == true)
                    {
                        EpicS.BackgroundImage = Properties.Resources.EpicGamesLauncher_123;
                    }
                    else
                    {
                        EpicS.BackgroundImage = Properties.Resources.EpicGamesLauncher_1231;
                        Err.Text = "Не удалось найти путь Epic Games";
                    }
                }
                else if (Search("EpicGamesLauncher.exe") == "NULL")
                {
                    EpicS.BackgroundImage = Properties.Resources.EpicGamesLauncher_1231;
                    Err.Text = "Не удалось найти путь Epic Games";
                }
                if (Search("UbisoftGameLauncher.exe") == "end")
                {
                    if (ExistApps(this.pUplay) == true)
                    {
                        UplayS.BackgroundImage = Properties.Resources.Uplay_101;
                    }
                    else
                    {
                        UplayS.BackgroundImage = Properties.Resources.Uplay_1011;
                        Err.Text = "Не удалось найти путь Uplay";
                    }
                }
                else if (Search("UbisoftGameLauncher.exe") == "NULL")
                {
                    UplayS.BackgroundImage = Properties.Resources.Uplay_1011;
                    Err.Text = "Не удалось найти путь Uplay";
                }
                if (Search("EADesktop.exe") == "end")
                {
                    if (ExistApps(this.pOrigin) == true)
                    {
                        OriginS.BackgroundImage = Properties.Resources.EALauncher_IDI_ICON1;
                    }
                    else
                    {
                        OriginS.BackgroundImage = Properties.Resources.EALauncher_IDI_ICON11;
                        Err.Text = "Не удалось найти путь Origin";
                    }
                }
                else if (Search("EADesktop.exe") == "NULL")
                {
                    OriginS.BackgroundImage = Properties.Resources.EALauncher_IDI_ICON11;
                    Err.Text = "Не удалось найти путь Origin";
                }
                if (Search("Discord.exe") == "end")
                {
                    if (ExistApps(this.pDiscord) == true)
                    {
                        DiscordS.BackgroundImage = Properties.Resources.app;
                    }
                    else
                    {
                        DiscordS.BackgroundImage = Properties.Resources.app1;
                        Err.Text = "Не удалось найти путь Discord";
                    }
                }
                else if (Search("Discord.exe") == "NULL")
                {
                    DiscordS.BackgroundImage = Properties.Resources.app1;
                    Err.Text = "Не удалось найти путь Discord";
                }
                if (Search("DS4Windows.exe") == "end")
                {
                    if (ExistApps(this.pDS4w) == true)
                    {
                        ds4windows.Image = Properties.Resources.DS4Windows_32512;
                    }
                    else
                    {
                        ds4windows.Image = Properties.Resources.DS4Windows_325121;
                        Err.Text = "Не удалось найти путь DS4Windows";
                    }
                }
                else if (Search("DS4Windows.exe") == "NULL")
                {
                    ds4windows.Image = Properties.Resources.DS4Windows_325121;
                    Err.Text = "Не удалось найти путь DS4Windows";
                }
            }
            catch (System.Exception)
            {
                Err.Text = "Ошибка поиска путей";
            }
        }

        /// <summary>
        /// shutdown /s /t 3 powers the PC off after 3 seconds. Cmd does not wait, so the window
        /// stays usable during that time.
        /// </summary>
        private void Shutdown_Click(object sender, EventArgs e) => Cmd("shutdown /s /t 3");
        private void AppMan_DoubleClick(object sender, EventArgs e)
        {
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The whole search reruns every 10 s. firstLaunch stays true for the rest of a first
        /// session, so those reruns probe the system again instead of reading the stored values.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            searchApps_Click(null,e);
        }

        /// <summary>
        /// Only file drops are accepted, shown with a copy effect. Other data gets no effect, so
        /// the panel refuses it.
        /// </summary>
        private void panel2_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                label1.Text = "Отпустите мышь";
                e.Effect = DragDropEffects.Copy;
            }
        }

        private void panel2_DragDrop(object sender, DragEventArgs e)
        {
            label1.Text = "Отпустите мышь";
            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
        }
        /// <summary>
        /// Restores the prompt text when a drag leaves the panel without dropping.
        /// </summary>
        private void panel2_DragLeave(object sender, EventArgs e)
        {
            label1.Text = "Перетащите файлы";
        }
        /// <summary>
        /// shutdown /r restarts instead of powering off, also after 3 seconds.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e) => Cmd("shutdown /r /t 3");

        /// <summary>
        /// Each branch looks for the uninstaller next to the stored executable. Removing 10
        /// characters strips "\steam.exe" and removing 20 strips "\LauncherPatcher.exe". For
        /// Ubisoft, removing 24 characters drops the 23-character file name and the separator
        /// before it. Nothing runs when no uninstaller is found.
        /// </summary>
        private void UninstallMethod(string who)
        {
            string path = "";
            if (who == "Steam" && (pSteam != "" || pSteam != null))
            {
                if (ExistApps(this.pSteam) == true)
                {
                    path = pSteam.Remove(pSteam.Length - 10);
                    // Directory.GetFiles throws if the derived folder does not exist. Nothing here
                    // catches that, so the exception reaches the calling click handler.
                    var files = Directory.GetFiles(path, "uninstall.exe", SearchOption.TopDirectoryOnly);
                    if (files.Length > 0) Process.Start(files[0]);
                }
            }
            else if (who == "R*" && (pRockstar != "" || pRockstar != null))
            {
                if (ExistApps(this.pRockstar) == true)
                {
                    path = pRockstar.Remove(pRockstar.Length - 20);
                    var files = Directory.GetFiles(path, "uninstall.exe", SearchOption.TopDirectoryOnly);
                    if (files.Length > 0) Process.Start(files[0]);
                }
            }
            else if (who == "Discord" && (pDiscord != "" || pDiscord != null))
            {
                if (ExistApps(this.pDiscord) == true)
                {
                    // This branch ignores pDiscord's folder and looks for Update.exe in the fixed
                    // Local\Discord folder under C:\Users and userName. It runs that file with
                    // -uninstall through Cmd, quoting the path because it can contain spaces. The
                    // notice appears as soon as the command starts, without waiting for the
                    // uninstall to finish.
                    var files = Directory.GetFiles(@"C:\Users\" + userName + @"\AppData\Local\Discord", "Update.exe", SearchOption.TopDirectoryOnly);
                    if (files.Length > 0)
                    {
                        Cmd("\"" + files[0] + "\"" + " -uninstall");
                        new Notyfication().Loading("Discord был удалён", false, 3500);
                    }
                }
            }
            else if (who == "EA")
            {
                // The EA and Epic branches show a notice first, then pass a display name to
                // WMIwork.Uninstall. Neither branch reads pOrigin or pEpic.
                new Notyfication().Loading("Производится удаление\n EA App (Origin)\n Пожалуйста подождите...", true, 3500);
                WMIwork.Uninstall("EA app");
            }
            else if (who == "Uplay" && (pUplay != "" || pUplay != null))
            {
                if (ExistApps(this.pUplay) == true)
                {
                    path = pUplay.Remove(pUplay.Length - 24);
                    var files = Directory.GetFiles(path, "Uninstall.exe", SearchOption.TopDirectoryOnly);
                    if (files.Length > 0) Process.Start(files[0]);
                }
            }
            else if (who == "Epic")
            {
                new Notyfication().Loading("Производится удаление\n Epic Games Launcher\n Пожалуйста подождите...", true, 3500);
                WMIwork.Uninstall("Epic Games Launcher");
            }
        }
    }
}
