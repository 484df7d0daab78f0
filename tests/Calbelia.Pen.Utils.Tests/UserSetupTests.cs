/*
 * Tests UserSetup.Check and UserSetup.Createdesktops against a temporary application folder
 * holding DesktopINI.dat and an en sample. Before each test, Installer sets the application path,
 * a documents path and the culture. Check must give an absent or empty documents folder a
 * desktop.ini built from the template plus a marker line, and copy the samples. It must leave
 * alone a folder that already has one.
 */
using System;
using System.IO;
using Xunit;

namespace Calbelia.Pen.Utils.Tests
{
	public class UserSetupTests
	{
		// UserSetup keeps the template it read first, so every test shares one application folder.
		static readonly string AppPath = CreateApplicationFolder();
		/// <summary>
		/// Expected as the last line of every desktop.ini that UserSetup writes.
		/// </summary>
		const string Marker = "[{8D65A268-1226-4da6-B0BA-8FD966B52E7F}]";

		static string CreateApplicationFolder()
		{
			string app = Installer.NewFolder();
			File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DesktopINI.dat"), app + "DesktopINI.dat");
			Directory.CreateDirectory(app + "en");
			File.WriteAllText(app + "en/sample.pen", "sample");
			return app;
		}

		static string Install()
		{
			// A random folder that does not exist yet, so each test starts without a documents
			// folder.
			string docs = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + "/";
			Installer.Set("Path", AppPath);
			Installer.Set("MyPenDocumentsPath", docs);
			Installer.Set("Culture", "en");
			return docs;
		}

		[Theory]
		[InlineData(false)]
		[InlineData(true)]
		public void CheckSetsUpAnAbsentOrEmptyFolderWithSamples(bool bExists)
		{
			string docs = Install();
			if (bExists)
				Directory.CreateDirectory(docs);

			Assert.True(UserSetup.Check());

			// Expected content is the template with %SYSDIR% and %APPDIR% replaced, then the
			// marker on its own line.
			string template = File.ReadAllText(AppPath + "DesktopINI.dat")
				.Replace("%SYSDIR%", Environment.GetFolderPath(Environment.SpecialFolder.System) + "\\")
				.Replace("%APPDIR%", AppPath);
			string desktop = File.ReadAllText(docs + "desktop.ini");
			Assert.Equal(template + Environment.NewLine + Marker + Environment.NewLine, desktop);
			Assert.DoesNotContain("%", desktop);
			Assert.Equal("sample", File.ReadAllText(docs + "sample.pen"));
		}

		[Fact]
		public void CheckLeavesAFolderWithItsOwnDesktopIni()
		{
			string docs = Install();
			Directory.CreateDirectory(docs);
			File.WriteAllText(docs + "desktop.ini", "[.ShellClassInfo]");

			// False means Check changed nothing: no overwrite and no samples.
			Assert.False(UserSetup.Check());

			Assert.Equal("[.ShellClassInfo]", File.ReadAllText(docs + "desktop.ini"));
			Assert.False(File.Exists(docs + "sample.pen"));
		}

		[Fact]
		public void CreatedesktopsWritesEveryFolderOfAFreshTree()
		{
			string root = Install();
			Directory.CreateDirectory(root + "a/b");
			Directory.CreateDirectory(root + "c");

			// Every folder in the tree, the root included, must get a desktop.ini.
			UserSetup.Createdesktops(new DirectoryInfo(root), AppPath);

			foreach (string dir in new[] { "", "a/", "a/b/", "c/" })
			{
				Assert.EndsWith(Marker + Environment.NewLine, File.ReadAllText(root + dir + "desktop.ini"));
				// The shell reads desktop.ini only in a folder marked ReadOnly or System.
				Assert.True(new DirectoryInfo(root + dir).Attributes.HasFlag(FileAttributes.ReadOnly));
			}
		}
	}
}
