/*
 * Static helpers that read and write values under HKEY_CURRENT_USER. Create, Delete and SetOpen
 * work on the Software\AppManager key, while GetOpen reads from whatever subkey path it is given.
 * A null name becomes empty, which is the key's default value.
 */
namespace AppManager
{
	using Microsoft.Win32;

	public class RegWork
	{
		public static void Create(string name, string value)
		{
			using (var writekey = Registry.CurrentUser.CreateSubKey("Software\\AppManager"))
			{
				writekey.SetValue(name ?? "", value ?? "");
			}
		}

		public static void Delete(string name, bool tree)
		{
			using (var delkey = Registry.CurrentUser.OpenSubKey("Software\\AppManager", true))
			{
				delkey.DeleteValue(name ?? "");
			}
		}

		public static string GetOpen(string name, string path)
		{
			using (var key = Registry.CurrentUser.OpenSubKey(path ?? ""))
			{
				return key.GetValue(name ?? "").ToString();
			}
		}

		public static void SetOpen(string name, dynamic value)
		{
			using (var key = Registry.CurrentUser.OpenSubKey(@"Software\AppManager", true))
			{
				key.SetValue(name ?? "", value);
			}
		}
	}
}
