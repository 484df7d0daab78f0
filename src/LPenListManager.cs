using Microsoft.Win32;

namespace Calbelia.Pen.Utils
{
	/// <summary>
	/// The pens that the user has already accepted for download, kept across runs as the
	/// values of a subkey of the product's key under HKEY_CURRENT_USER.
	/// </summary>
	public class LPenListManager
	{
		private const string PenListKey = LRegManager.ProductKey + @"\Pens";

		public bool IsPenInList( string PenId )
		{
			RegistryKey Key = Registry.CurrentUser.OpenSubKey( PenListKey );
			if( null == Key )
			{
				return false;
			}

			bool bInList = null != Key.GetValue( PenId );
			Key.Close();
			return bInList;
		}

		public void AddPenInList( string PenId )
		{
			RegistryKey Key = Registry.CurrentUser.CreateSubKey( PenListKey );
			Key.SetValue( PenId, 1 );
			Key.Close();
		}
	} // end LPenListManager
} // end Calbelia.Pen.Utils
