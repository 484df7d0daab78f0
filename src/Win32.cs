using System;
using System.Runtime.InteropServices;

namespace Calbelia.Pen.Utils
{
	public class Win32
	{
		/// <summary>
		/// Private messages of the suite, in the WM_APP range beside Const.REFRESH_MESSAGE and
		/// Const.PEN_IS_DOCKED.
		/// </summary>
		public enum Message : int
		{
			WM_SHOWME	= 0x8003,
		}

		[DllImport("user32.dll")]
		public static extern bool PostMessage(IntPtr hWnd, int Msg, IntPtr wParam, IntPtr lParam);
	}
}
