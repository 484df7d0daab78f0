using System.IO;
using Microsoft.Win32;

namespace Calbelia.Pen.Utils.Tests
{
	/// <summary>
	/// Writes the product's registry values as the suite's installer does.
	/// </summary>
	static class Installer
	{
		public static void Set(string name, string value)
		{
			using (RegistryKey key = Registry.LocalMachine.CreateSubKey(LRegManager.ProductKey))
			{
				key.SetValue(name, value);
			}
		}

		public static string NewFolder()
		{
			string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + "/";
			Directory.CreateDirectory(path);
			return path;
		}
	}
}
