namespace AppManager
{
	using System;
	using System.Windows.Forms;
	using Microsoft.Win32;

	internal static class Program
	{
		[STAThread]
		private static void Main()
		{
			PrepareFirstStart();
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new AppManager());
		}

		/// <summary>
		/// AppManager_Load reads "first" and "aboutNoty". On a PC where the program never ran
		/// neither exists, so both are written as true and the first start searches, saves the paths
		/// and shows the welcome notice.
		/// </summary>
		internal static void PrepareFirstStart()
		{
			using (var key = Registry.CurrentUser.OpenSubKey("Software\\AppManager"))
			{
				if (key?.GetValue("aboutNoty") != null) return;
			}
			RegWork.Create("first", "true");
			RegWork.Create("aboutNoty", "true");
		}
	}
}
