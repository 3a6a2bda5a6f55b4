namespace AppManager
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.Drawing;
	using System.IO;
	using System.IO.Compression;
	using System.Media;
	using System.Net;
	using System.Runtime.InteropServices;
	using System.Threading;
	using System.Threading.Tasks;
	using System.Windows.Forms;
	using global::AppManager.Forms;
	using global::AppManager.Properties;

	public partial class RDR2 : Form
	{
		/// <summary>
		/// Full path of the game's settings file; SetAPI reads and rewrites it in place.
		/// </summary>
		private string path = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\Rockstar Games\\Red Dead Redemption 2\\Settings\\system.xml";
		/// <summary>
		/// Folder of that file, used as the working directory for the attrib commands.
		/// </summary>
		private string pathLow = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\Rockstar Games\\Red Dead Redemption 2\\Settings";
		private bool timerOn = false;
		private bool toRight = false;
		private bool soloOn;
		private float step = 0f;
		private Color currentColor = Color.Red;
		private Color targetColor = Color.LightBlue;
		private Random rnd = new Random();
		private bool need = true;
		/// <summary>
		/// Counts the countdowns started; a countdown ends once a newer one has started.
		/// </summary>
		private int timers = 0;
		private int min = 30;
		private List<IPAddress> addresses = new List<IPAddress>();
		/// <summary>
		/// set is true once adding the two firewall rules has been tried; active says whether they
		/// are currently made and enabled.
		/// </summary>
		private bool set = false;
		private bool active = false;
		[DllImport("user32.dll")]
		private static extern int GetAsyncKeyState(int keys);
		/// <summary>
		/// The form's size is locked to its designer size, and the title colour fade starts at
		/// once.
		/// </summary>
		public RDR2()
		{
			InitializeComponent();
			this.MinimumSize = this.MaximumSize = this.Size;
			timerFadeRDR.Start();
		}

		private void Exit_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void Exit_MouseEnter(object sender, EventArgs e)
		{
			Exit.BackColor = Color.Red;
			Exit.ForeColor = Color.Black;
		}

		private void Exit_MouseLeave(object sender, EventArgs e)
		{
			Exit.BackColor = Color.Black;
			Exit.ForeColor = Color.Red;
		}

		private void RedStone_Click(object sender, EventArgs e)
		{
			System.Diagnostics.Process.Start(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\RedStone\\Redstone_0.8.7a.exe");
		}

		/// <summary>
		/// Index 0 swaps DX12 for Vulcan and index 1 swaps back. If the first swap throws, the
		/// reverse swap is tried instead.
		/// </summary>
		private void Confirm_Click(object sender, EventArgs e)
		{
			if (comboBox.SelectedIndex == 0)
			{
				try
				{
					SetAPI("DX12", "Vulcan");
				}
				catch (Exception)
				{
					SetAPI("Vulcan", "DX12");
				}
			}

			if (comboBox.SelectedIndex == 1)
			{
				try
				{
					SetAPI("Vulcan", "DX12");
				}
				catch (Exception)
				{
					SetAPI("DX12", "Vulcan");
				}
			}

			if (comboBox.SelectedIndex == 2)
			{
				comboBox.Text = "";
			}
		}

		/// <summary>
		/// Clears the read-only flag and waits for that, replaces every oldApi with newApi in the
		/// file text, then sets the flag again without waiting.
		/// </summary>
		private void SetAPI(string oldApi, string newApi)
		{
			ProcessStartInfo psi = new ProcessStartInfo
			{
				FileName = "cmd",
				Arguments = $"/c cd /d \"{pathLow}\" && attrib -r system.xml"
			};
			using (var attrib = Process.Start(psi)) attrib.WaitForExit();
			var text = string.Empty;

			// The whole file is read and closed before the writer truncates it.
			using (var stream = File.OpenText(path))
			{
				text = stream.ReadToEnd();
			}

			// Replace is ordinal and case-sensitive, and touches every occurrence, not only the
			// API setting.
			text = text.Replace(oldApi, newApi);

			using (var stream = new StreamWriter(path))
			{
				stream.Write(text);
			}

			ProcessStartInfo psi2 = new ProcessStartInfo
			{
				FileName = "cmd",
				Arguments = $"/c cd /d \"{pathLow}\" && attrib +r system.xml"
			};
			Process.Start(psi2).Dispose();
		}

		private void RDR2_Load(object sender, EventArgs e)
		{
			this.Region = new Region(RoundedRect(new Rectangle(0, 0, this.Width, this.Height), 10));
		}

		/// <summary>
		/// Builds a rectangle with quarter-circle corners of the given radius, going clockwise from
		/// the top-left corner. Example: radius 10 gives 20x20 arc boxes.
		/// </summary>
		public static System.Drawing.Drawing2D.GraphicsPath RoundedRect(Rectangle baseRect, int radius)
		{
			int diameter = (radius * 2);
			Size sizeEl = new Size(diameter, diameter);
			Rectangle arc = new Rectangle(baseRect.Location, sizeEl);
			System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
			path.AddArc(arc, 180, 90);
			arc.X = baseRect.Right - diameter;
			path.AddArc(arc, 270, 90);
			arc.Y = baseRect.Bottom - diameter;
			path.AddArc(arc, 0, 90);
			arc.X = baseRect.Left;
			path.AddArc(arc, 90, 90);
			path.CloseFigure();
			return path;
		}

		private void linkLabelRedStone_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Process.Start("www.w1tch.pro");
		}

		/// <summary>
		/// Releases mouse capture and sends WM_NCLBUTTONDOWN with HTCAPTION (2), so dragging
		/// anywhere on the borderless form moves it.
		/// </summary>
		private void RDR2_MouseDown(object sender, MouseEventArgs e)
		{
			Capture = false;
			Message msg = Message.Create(Handle, 0xa1, new IntPtr(2), IntPtr.Zero);
			this.WndProc(ref msg);
		}

		/// <summary>
		/// Fades the title colour from currentColor to targetColor. With a step of 0.03 per 30 ms
		/// tick, one fade takes about 34 ticks, roughly one second. Each fade then starts from the
		/// last target.
		/// </summary>
		private void timerFadeRDR_Tick(object sender, EventArgs e)
		{

			if (step >= 1f)
			{
				step = 0f;
				// The upper bound of Next is exclusive, so each channel is in 0..254.
				int newRed = rnd.Next(0, 255);
				int newGreen = rnd.Next(0, 255);
				int newBlue = rnd.Next(0, 255);
				currentColor = targetColor;
				targetColor = Color.FromArgb(newRed, newGreen, newBlue);
			}

			int red = (int)(currentColor.R * (1 - step) + targetColor.R * step);
			int green = (int)(currentColor.G * (1 - step) + targetColor.G * step);
			int blue = (int)(currentColor.B * (1 - step) + targetColor.B * step);
			labelRDR.ForeColor = Color.FromArgb(red, green, blue);

			step += 0.03f;
		}

		/// <summary>
		/// Counts down the given minutes on a pool thread, one second at a time, and stops when
		/// need becomes false, a newer countdown starts or the window is gone. The display is
		/// updated through Invoke on the UI thread.
		/// </summary>
		private void StartTimer(Button button, int minutes)
		{
			var ts = new TimeSpan(0, minutes, 0);
			int timer = ++timers;

			Task.Factory.StartNew(() =>
			{
				while (ts >= TimeSpan.Zero && need == true && timer == timers)
				{
					try
					{
						label1.Invoke(new Action(() =>
						{
							label1.Text = ts.ToString();
						}));

						Thread.Sleep(1000);
						ts = ts.Subtract(new TimeSpan(0, 0, 1));

						// The sound plays once, when the countdown reaches zero; the loop then
						// runs one more second down to -1 s and ends.
						if (ts.ToString() == "00:00:00")
						{
							Sound();
						}
					}
					catch (Exception) { break; }
				}
			});

			// This runs right after the task is queued, so the worker's first update replaces it.
			label1.Text = "00:00:00";
		}

		/// <summary>
		/// Decompresses the gzip sound resource and plays it on the UI thread. Load reads the whole
		/// sound before the streams are disposed, since Mono's Play reads it later on a pool thread.
		/// </summary>
		private void Sound()
		{
			new Thread(() =>
			{
				this.Invoke(new Action(() =>
				{
					using (MemoryStream stream = new MemoryStream(Resources.soundSwitch))
					using (GZipStream gzip = new GZipStream(stream, CompressionMode.Decompress))
					{
						SoundPlayer player = new SoundPlayer(gzip);
						player.Load();
						player.Play();
					}
				}));
			}).Start();
		}

		public void SwitchImp(Button button, bool on)
		{
			if (on)
			{
				if (button != null)
				{
					button.Image = Resources.impulse2;
				}

				Sound();
			}

			else
			{
				if (button != null)
				{
					button.Image = Resources.impulse1;
				}

				Sound();
			}
		}
		/// <summary>
		/// Each click flips timerOn. Turning off clears need so the running countdown loop ends, and a
		/// new countdown starts but exits at once.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			timerOn = !timerOn;

			if (timerOn)
			{
				need = true;
				SwitchImp(button1, true);
				label1.Visible = true;
				StartTimer(button1, min);
			}

			else
			{
				need = false;
				SwitchImp(button1, false);
				label1.Visible = false;
				StartTimer(button1, min);
			}
		}

		/// <summary>
		/// Alt+T toggles the timer and Alt+S toggles the solo session. D and A step the minute
		/// choice right and left.
		/// </summary>
		private void RDR2_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyValue == (int)Keys.T && e.Alt)
			{
				button1_Click(button1, null);
			}

			if (e.KeyValue == (int)Keys.S && e.Alt)
			{
				button2_Click(button2, null);
			}

			if (e.KeyValue == (int)Keys.D)
			{
				toRight = true;
				SwLabel(label3);
			}

			if (e.KeyValue == (int)Keys.A)
			{
				toRight = false;
				SwLabel(label3);
			}
		}

		/// <summary>
		/// Moves label3 one entry along the list and sets min to match. Nothing happens past either
		/// end or if the text is not in the list.
		/// </summary>
		private void SwLabel(Label label)
		{
			string[] values = { "5m>", "<10m>", "<15m>", "<20m>", "<30m>", "<48m" };
			int[] minutes = { 5, 10, 15, 20, 30, 48 };

			for (int i = 0; i < values.Length; i++)
			{
				if (label.Text == values[i])
				{
					if (toRight == true)
					{
						if (i != values.Length - 1 && i != minutes.Length - 1)
						{
							SwitchImp(null, true);
							label.Text = values[i + 1];
							min = minutes[i + 1];
							return;
						}
					}
					else if (toRight == false)
					{
						if (i != 0)
						{
							SwitchImp(null, true);
							label.Text = values[i - 1];
							min = minutes[i - 1];
							return;
						}
					}
				}
			}
		}

		private void label3_Click(object sender, EventArgs e)
		{

		}

		private string GrabInternetAddress()
		{
			string ip = "";
			try
			{
				ip = new WebClient().DownloadString("https://ipv6.icanhazip.com");
			}
			catch (Exception)
			{
				try
				{
					ip = new WebClient().DownloadString("https://ipv4.icanhazip.com");
				}
				catch (Exception)
				{
					ip = "IP not found.";
				}
			}

			return ip;
		}

		/// <summary>
		/// First call adds both rules enabled. After that, each call re-creates the rules with the
		/// opposite enabled state. active stays false when a rule could not be made.
		/// </summary>
		private void SetRules()
		{
			string addresses = RDR2SoloLobby.GetRemoteAddresses(this.addresses);
			if (!set)
			{
				active = RDR2SoloLobby.CreateInbound(addresses, true, false) & RDR2SoloLobby.CreateOutbound(addresses, true, false);
				set = true;
			}
			else if (set && !active)
			{
				active = RDR2SoloLobby.CreateInbound(addresses, true, true) & RDR2SoloLobby.CreateOutbound(addresses, true, true);
			}
			else if (active && set)
			{
				RDR2SoloLobby.CreateInbound(addresses, false, true);
				RDR2SoloLobby.CreateOutbound(addresses, false, true);
				active = false;
			}
		}

		/// <summary>
		/// Turning off disables the rules and then removes both of them, but set stays true. The
		/// next turn-on therefore goes through the re-create path. A failure is told, and a failed
		/// turn-on leaves the switch off.
		/// </summary>
		private void button2_Click(object sender, EventArgs e)
		{
			soloOn = !soloOn;

			if (soloOn)
			{
				SetRules();
				soloOn = active;
				SwitchImp(button2, active);
				if (!active) new Notyfication().Loading("Не удалось создать правила брандмауэра", true, 3500);
			}

			else
			{
				SwitchImp(button2, false);
				SetRules();
				if (!RDR2SoloLobby.DeleteRules()) new Notyfication().Loading("Не удалось удалить правила брандмауэра", true, 3500);
			}
		}

		private void button3_Click(object sender, EventArgs e)
		{

		}
	}
}
