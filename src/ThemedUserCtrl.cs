using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Calbelia.Pen.Utils
{
	/// <summary>
	/// Our own user control derived class to support Xp theme and fulfill our MyDocument review requirement
	/// bUseTheme = true means using XP theme, false means not using theme
	/// </summary>
	public partial class ThemedUserCtrl : UserControl
	{
		public bool bUseTheme; // true = to use theme in the web-like UI, false = to use the normal window UI
		private bool bUsingTheme; // true once the theme background has been drawn
		private bool bFirstUse; // true = means this is the first time PaintEvent is fired, for web-like

		/// <summary>
		/// The entry point is the decorated stdcall name, whose 32 is the byte size of the eight
		/// arguments, so changing the signature means changing this name too.
		/// </summary>
		[DllImport("Themes.dll", EntryPoint="_DrawBackground@32", CharSet=CharSet.Unicode)]
		static extern bool DrawBackground(IntPtr hdc, int width, int height, int clipleft, int cliptop, int clipright, int clipbottom, bool shift);

		/// <summary>
		/// The theme is on by default, and bFirstUse starts true so the first Paint event can be
		/// told apart from later ones.
		/// </summary>
		public ThemedUserCtrl()
		{
			bUseTheme = true;
			bFirstUse = true;
			bUsingTheme = false;
			this.Paint += new PaintEventHandler(ThemedUserCtrl_Paint);
		}

		/// <summary>
		/// Skipping the base background paint once the theme is drawn stops it from erasing the
		/// themed background and flickering.
		/// </summary>
		protected override void OnPaintBackground(PaintEventArgs pevent)
		{
			// don't do it if we've drawn the theme background
			if(!bUsingTheme)
				base.OnPaintBackground(pevent);
		}

		/// <summary>
		/// Hands the device context to the theme library, which draws the background of the clip
		/// rectangle.
		/// </summary>
		private void ThemedUserCtrl_Paint(object sender, PaintEventArgs e)
		{
			bUsingTheme = false;
			if(bUseTheme)
			{
				Rectangle clip = e.ClipRectangle;
				IntPtr hdc = e.Graphics.GetHdc();
				try
				{
					bUsingTheme = DrawBackground(hdc, Width, Height, clip.Left, clip.Top, clip.Right, clip.Bottom, false);
				}
				finally
				{
					e.Graphics.ReleaseHdc(hdc);
				}
				// The base background was painted before the first theme paint, so that one is
				// painted again without it, as every later one is.
				if(bFirstUse && bUsingTheme)
					Invalidate();
				bFirstUse = false;
			}
		}
	}//end ThemedUserCtrl class
}
