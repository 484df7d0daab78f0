using System;
using System.Globalization;
using System.Resources;
using System.Threading;

namespace Calbelia.Pen.Utils
{
	/// <summary>
	/// Gives the localized strings of the suite's resource sets, one set a UIPackage. This
	/// assembly holds the Utils set (Utils.resx).
	/// </summary>
	public class LResManager
	{
		private static ResourceManager[] m_ResourceManagers = new ResourceManager[Enum.GetValues( typeof( UIPackage ) ).Length];

		/// <summary>
		/// The thread's UI culture becomes the one the installer wrote; with none it stays.
		/// </summary>
		public static void SetCurrentCulture()
		{
			string strCulture = LRegManager.GetCulture();
			if( strCulture != "" )
			{
				Thread.CurrentThread.CurrentUICulture = new CultureInfo( strCulture );
			}
		}

		public static string GetString( UIPackage Package, string strKey )
		{
			if( null == m_ResourceManagers[(int) Package] )
			{
				m_ResourceManagers[(int) Package] = new ResourceManager( "Calbelia.Pen.Utils." + Package, typeof( LResManager ).Assembly );
			}
			return m_ResourceManagers[(int) Package].GetString( strKey );
		}
	} // end LResManager
} // end Calbelia.Pen.Utils
