namespace AppManager.Helpers
{
	using System;
	using System.Management;
	using global::AppManager.Forms;

	public class WMIwork
	{
		/// <summary>
		/// Calls the Uninstall method of the installed product (Win32_Product) with this name. No
		/// such product, a non-zero result or a WMI failure shows the error notice.
		/// </summary>
		public static void Uninstall(string name)
		{
			try
			{
				bool removed = false;
				using (var searcher = new ManagementObjectSearcher("SELECT * FROM Win32_Product"))
				{
					foreach (ManagementObject product in searcher.Get())
					{
						if ((string)product["Name"] == name) removed = Convert.ToUInt32(product.InvokeMethod("Uninstall", null)) == 0;
					}
				}
				if (!removed) throw new InvalidOperationException();
				new Notyfication().Loading(name + " был удалён", false, 3500);
			}
			catch (Exception)
			{
				new Notyfication().Loading("Не удалось удалить " + name, true, 3500);
			}
		}
	}
}
