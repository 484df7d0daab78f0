/*
 * Tests that AppHelper and RuleConst build paths and start processes from the registry values
 * Installer writes, on a Unix runtime.
 */
using System;
using System.IO;
using Xunit;

namespace Calbelia.Pen.Utils.Tests
{
	public class AppHelperTests
	{
		[Fact]
		public void LaunchAppStartsTheCommandOfTheApplicationPathInThePenDocumentsFolder()
		{
			string docs = Installer.NewFolder();
			Installer.Set("Path", "/bin/");
			Installer.Set("MyPenDocumentsPath", docs);

			// pwd records the working directory, and started.txt is read from docs, so the test
			// shows that the process started in the pen documents folder.
			using (var process = AppHelper.LaunchApp("sh", "-c \"pwd > started.txt\""))
			{
				Assert.True(process.WaitForExit(10000));
			}

			// NewFolder ends the path with '/', which pwd omits.
			Assert.Equal(docs.TrimEnd('/'), File.ReadAllText(docs + "started.txt").Trim());
		}

		[Theory]
		[InlineData("/opt/io pen")]
		[InlineData("/opt/io pen\\")]
		public void ShellAppPathAddsOneBackslashAndTheFirstArgument(string appPath)
		{
			Installer.Set("Path", appPath);

			Assert.Equal(PlatformID.Unix, Environment.OSVersion.Platform);
			// A path with or without a trailing backslash gives one separator before the
			// executable and a quoted "%1" argument.
			Assert.Equal("/opt/io pen/LAPCP.exe \"%1\"", AppHelper.ShellAppPath(ExecutableConst.ControlPanel));
		}
	}

	public class RuleConstTests
	{
		[Fact]
		public void RulesFilesLieInTheProductFolderAndTheCultureFolder()
		{
			Installer.Set("Path", "/opt/io pen/");
			Installer.Set("Culture", "fr");
			string local = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Calbelia Inc.", "io pen") + "/";

			Assert.Equal(local + "Rules.xml", RuleConst.RulesXmlFilePath);
			Assert.Equal(local + "Rules.xsd", RuleConst.RulesXmlSchemaFilePath);
			Assert.Equal("/opt/io pen/fr\\Rules.fr.xml", RuleConst.SourceRulesXmlFilePath);
			Assert.Equal("/opt/io pen/Rules.xsd", RuleConst.SourceRulesXmlSchemaFilePath);
		}
	}
}
