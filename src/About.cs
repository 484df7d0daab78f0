/*
 * Builds an about panel that appends version text to five labels after setting the culture and
 * building the controls. The values come from two registry lookups through LRegManager, the file
 * version of a DLL in the system folder, the runtime version and the OS version. Each lookup sits
 * in its own try block and falls back to a localized unknown-version string on an empty result or
 * any exception, so one failing source never blocks the others. Dispose releases the designer
 * container before the base control.
 */
using System;
using System.Text;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;

namespace Calbelia.Pen.Utils
{
	/// <summary>
	/// Summary description for About.
	/// </summary>
	public partial class About : ThemedUserCtrl
	{
		private System.Windows.Forms.Label lblSOV;
		private System.Windows.Forms.Label lblNETV;
		private System.Windows.Forms.Label lblIEV;
		private System.Windows.Forms.Label lblDrvV;
		private System.Windows.Forms.Label lblAppV;
		private System.Windows.Forms.PictureBox picCalbelia;
		private System.Windows.Forms.Label lblCopyright;
		private System.Windows.Forms.Label m_postItTrademarkLabel;
		private System.Windows.Forms.Label m_microsoftTrademarkLabel;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public About()
		{
			LResManager.SetCurrentCulture();

			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
            
			// Fetched once and reused as the fallback for all five version lines.
			string UnknownVersion = LResManager.GetString( UIPackage.Utils, "AboutUnknownVersion");

			// Shared by all five blocks; each block assigns it on every path, so no value from one
			// line leaks into the next.
			string version;
			try
			{
				LRegManager.GetValue( LRegManager.RegEnum.Version, out version, false );
				if( version == "" )
				{
					version = UnknownVersion;
				}
			}
			catch( Exception )
			{
				version = UnknownVersion;
			}
			
			// Appends with a leading space, so the label's designer text stays as the caption and
			// the version follows it.
			lblAppV.Text += " " + version;

			try
			{
				// GetVersionInfo throws if the file is absent, and FileVersion is null when the
				// file has no version resource, so ToString throws; both cases land in the catch
				// and show the fallback.
				FileVersionInfo fvi = FileVersionInfo.GetVersionInfo( Environment.GetFolderPath( Environment.SpecialFolder.System ) + "\\LAPal.dll" );
				version = fvi.FileVersion.ToString();
				if( version == "" )
				{
					version = UnknownVersion;
				}
			}
			catch( Exception )
			{
				version = UnknownVersion;
			}
			
			lblDrvV.Text += " " + version;

			try
			{
				LRegManager.GetValue( LRegManager.RegEnum.InternetExplorerVersion, out version, false );
				if( version == "" )
				{
					version = UnknownVersion;
				}
			}
			catch( Exception )
			{
				version = UnknownVersion;
			}
			
			lblIEV.Text += " " + version;

			try
			{
				version = Environment.Version.ToString();
				if( version == "" )
				{
					version = UnknownVersion;
				}
			}
			catch( Exception )
			{
				version = UnknownVersion;
			}
			
			lblNETV.Text += " " + version;

			try
			{
				version = Environment.OSVersion.ToString();
				if( version == "" )
				{
					version = UnknownVersion;
				}
			}
			catch( Exception )
			{
				version = UnknownVersion;
			}
			
			lblSOV.Text += " " + version;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose, not from a finalizer,
			// and the container stays null when the designer created none.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
	}
}
