/*
 * A window that checks a host name or address typed by the user. It resolves the name through DNS,
 * pings it with a two-second timeout and shows both results in one label, in red on error. A
 * second button opens the router page.
 */
namespace AppManager.Forms
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Linq;
	using System.Net;
	using System.Net.NetworkInformation;
	using System.Windows.Forms;

	public partial class Ip : Form
	{
		private TextBox address;
		private Button check;
		private Button router;
		private Label result;
		private IContainer components = null;

		public Ip()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Shows the host name and addresses that DNS gives for the entry, and a ping reply.
		/// </summary>
		private void check_Click(object sender, EventArgs e)
		{
			string host = address.Text.Trim();
			// Input that is empty after trimming stops here, before any DNS or ping call.
			if (host == "")
			{
				result.ForeColor = Color.Red;
				result.Text = "Введите IP-адрес или имя хоста";
				return;
			}
			try
			{
				IPHostEntry entry = Dns.GetHostEntry(host);
				PingReply reply = new Ping().Send(host, 2000);
				result.ForeColor = Color.White;
				result.Text = "Имя хоста: " + entry.HostName
					+ "\nАдреса: " + string.Join(", ", entry.AddressList.Select(a => a.ToString()))
					+ "\nPing: " + reply.Status + ", " + reply.RoundtripTime + " мс";
			}
			catch (Exception ex)
			{
				result.ForeColor = Color.Red;
				// Shows the inner exception's message when there is one, only one level deep;
				// otherwise it shows the exception's own message.
				result.Text = "Ошибка: " + (ex.InnerException ?? ex).Message;
			}
		}

		private void router_Click(object sender, EventArgs e)
		{
			// The open form is found by its Name, so clicking again while a RouterPage is open
			// opens no second copy.
			if (Application.OpenForms["RouterPage"] == null) new RouterPage().Show();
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
			address = new TextBox();
			check = new Button();
			router = new Button();
			result = new Label();
			this.SuspendLayout();

			address.BackColor = Color.Black;
			address.ForeColor = Color.White;
			address.Location = new Point(12, 12);
			address.Name = "address";
			address.Size = new Size(250, 22);
			address.TabIndex = 0;

			check.FlatStyle = FlatStyle.Popup;
			check.ForeColor = Color.Lime;
			check.Location = new Point(270, 10);
			check.Name = "check";
			check.Size = new Size(110, 27);
			check.TabIndex = 1;
			check.Text = "Проверить";
			check.UseVisualStyleBackColor = true;
			check.Click += new EventHandler(check_Click);

			router.FlatStyle = FlatStyle.Popup;
			router.ForeColor = Color.Aqua;
			router.Location = new Point(386, 10);
			router.Name = "router";
			router.Size = new Size(110, 27);
			router.TabIndex = 2;
			router.Text = "Роутер";
			router.UseVisualStyleBackColor = true;
			router.Click += new EventHandler(router_Click);

			result.ForeColor = Color.White;
			result.Location = new Point(12, 48);
			result.Name = "result";
			result.Size = new Size(484, 100);
			result.TabIndex = 3;

			this.AutoScaleDimensions = new SizeF(8f, 16f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.Black;
			this.ClientSize = new Size(508, 160);
			this.Controls.Add(result);
			this.Controls.Add(router);
			this.Controls.Add(check);
			this.Controls.Add(address);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "IP";
			this.ShowIcon = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Проверка IP";
			this.ResumeLayout(false);
		}
	}
}
