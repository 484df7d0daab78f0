using System;
using System.IO;
using Microsoft.Win32;

namespace Calbelia.Pen.Utils
{
	/// <summary>
	/// Reads the values that the suite's installer writes in the registry.
	/// </summary>
	public class LRegManager
	{
		/// <summary>
		/// The product's own key, under HKEY_LOCAL_MACHINE.
		/// </summary>
		public const string ProductKey = @"SOFTWARE\" + AssembliesInfo.Company + @"\" + AssembliesInfo.Product;

		public enum RegEnum
		{
			Version,
			InternetExplorerVersion,
			Path,
			MyPenDocumentsPath,
			Culture,
		}

		public enum SpecialFolderPathEnum
		{
			LocalAppData,
			Application,
			System,
		}

		/// <summary>
		/// A missing key or value gives an empty string; bCurrentUser reads the product's key
		/// under HKEY_CURRENT_USER instead.
		/// </summary>
		public static void GetValue( RegEnum Value, out string strValue, bool bCurrentUser )
		{
			string strKey = ProductKey;
			string strName = Value.ToString();
			if( Value == RegEnum.InternetExplorerVersion )
			{
				strKey = @"SOFTWARE\Microsoft\Internet Explorer";
				strName = "Version";
			}

			RegistryKey Key = ( bCurrentUser ? Registry.CurrentUser : Registry.LocalMachine ).OpenSubKey( strKey );
			strValue = string.Empty;
			if( null != Key )
			{
				strValue = Convert.ToString( Key.GetValue( strName, string.Empty ) );
				Key.Close();
			}
		} // end GetValue

		public static string GetApplicationPath()
		{
			string strPath;
			GetValue( RegEnum.Path, out strPath, false );
			return strPath;
		}

		public static string GetMyPenDocPath()
		{
			string strPath;
			GetValue( RegEnum.MyPenDocumentsPath, out strPath, false );
			return strPath;
		}

		public static string GetCulture()
		{
			string strCulture;
			GetValue( RegEnum.Culture, out strCulture, false );
			return strCulture;
		}

		/// <summary>
		/// LocalAppData and Application end with a separator; System does not.
		/// </summary>
		public static string GetSpecialFolderPath( SpecialFolderPathEnum Folder )
		{
			switch( Folder )
			{
				case SpecialFolderPathEnum.LocalAppData :
				{
					string strLocal = Environment.GetFolderPath( Environment.SpecialFolder.LocalApplicationData );
					return Path.Combine( strLocal, AssembliesInfo.Company, AssembliesInfo.Product ) + Path.DirectorySeparatorChar;
				}

				case SpecialFolderPathEnum.Application :
				{
					return GetApplicationPath();
				}

				default :
				{
					return Environment.GetFolderPath( Environment.SpecialFolder.System );
				}
			} // end switch
		} // end GetSpecialFolderPath
	} // end LRegManager
} // end Calbelia.Pen.Utils
