namespace AppManager.Helpers
{
	using System;
	using System.Configuration;
	using System.IO;
	using System.Net;
	using System.Reflection;
	using global::AppManager.Forms;

	public class CheckUpdater
	{
		public static string curVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();

		/// <summary>
		/// Reads the newest version from version.txt at the updateUrl setting and, when it is newer
		/// than curVersion, downloads AppManager.exe from there into the program's folder as
		/// AppManager_{version}.exe. An unreachable address or an unreadable version changes
		/// nothing.
		/// </summary>
		public static void CheckAndDownloadUpdate()
		{
			try
			{
				string url = ConfigurationManager.AppSettings["updateUrl"];
				using (var client = new WebClient())
				{
					var newest = new Version(client.DownloadString(url + "version.txt").Trim());
					if (newest <= new Version(curVersion)) return;
					string file = Path.Combine(AppContext.BaseDirectory, "AppManager_" + newest + ".exe");
					client.DownloadFile(url + "AppManager.exe", file);
					new Notyfication().Loading("Загружена новая версия программы " + newest + ":\n" + file, false, 5000);
				}
			}
			catch (Exception) { }
		}
	}
}
