/*
 * xUnit tests of two controls. The About tests write the installer's registry values through
 * Installer, build a panel and read each label's caption by control name. The ThemedUserCtrl tests
 * render the control into a bitmap and compare one pixel's colour with and without the theme.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Calbelia.Pen.Utils.Tests
{
	public class AboutTests
	{
		/// <summary>
		/// Looks a child up by its Name; an unknown name yields null.
		/// </summary>
		static string Caption(About about, string label)
		{
			return about.Controls[label].Text;
		}

		[Fact]
		public void LabelsShowTheirCaptionAndVersion()
		{
			Installer.Set("Culture", "en");
			Installer.Set("Version", "1.00.041.1");

			using (About about = new About())
			{
				Assert.Equal("Application version: 1.00.041.1", Caption(about, "lblAppV"));
				// No LAPal.dll exists in the system folder here.
				Assert.Equal("Pen driver version: Unknown", Caption(about, "lblDrvV"));
				Assert.Equal(".NET Framework version: " + Environment.Version, Caption(about, "lblNETV"));
				Assert.Equal("Operating system version: " + Environment.OSVersion, Caption(about, "lblSOV"));
				Assert.Equal(AssembliesInfo.Copyright, Caption(about, "lblCopyright"));
			}
		}

		[Fact]
		public void EmptyVersionShowsUnknown()
		{
			// Only Version is written; Culture keeps whatever is already stored in the registry.
			Installer.Set("Version", "");

			using (About about = new About())
			{
				Assert.Equal("Application version: Unknown", Caption(about, "lblAppV"));
			}
		}
	}

	public class ThemedUserCtrlTests
	{
		/// <summary>
		/// Samples the centre of a 40 by 30 render, away from any edge.
		/// </summary>
		static Color Painted(bool bUseTheme)
		{
			using (ThemedUserCtrl control = new ThemedUserCtrl())
			using (Bitmap bitmap = new Bitmap(40, 30))
			{
				control.bUseTheme = bUseTheme;
				control.BackColor = Color.Red;
				control.Size = bitmap.Size;
				control.DrawToBitmap(bitmap, new Rectangle(Point.Empty, bitmap.Size));
				return bitmap.GetPixel(20, 15);
			}
		}

		[Fact]
		public void PaintsTheThemeBackgroundOnlyWhenUsingTheTheme()
		{
			// The stand-in theme library's flat colour.
			Assert.Equal(Color.FromArgb(unchecked((int)0xFFD6E4F5)).ToArgb(), Painted(true).ToArgb());
			Assert.Equal(Color.Red.ToArgb(), Painted(false).ToArgb());
		}
	}
}
