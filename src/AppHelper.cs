/*
 * Builds paths to programs in the application directory: LaunchApp starts one directly without the
 * shell, using the documents folder as working directory, and ShellAppPath returns a shell command
 * string for one.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace Calbelia.Pen.Utils
{
	/// <summary>
	/// Summary description for AppHelper.
	/// </summary>
	public class AppHelper
	{
		public AppHelper()
		{
		}

		public static Process LaunchApp(string cmd, string arg)
		{
			ProcessStartInfo si = new ProcessStartInfo();
			// cmd is appended with no separator, so the result is only a valid path if the
			// application path ends in a backslash or cmd begins with one.
			si.FileName = LRegManager.GetApplicationPath() + cmd;
			si.Arguments = arg;
			si.WorkingDirectory = LRegManager.GetMyPenDocPath();
			si.UseShellExecute = false;

			return Process.Start(si);
		}

		public static string ShellAppPath( string cmd )
		{
			string DirPath = LRegManager.GetApplicationPath();

			// Adds a backslash only when missing; an empty path gives -1 for both sides, so
			// nothing is added.
			if( DirPath.LastIndexOf( '\\' ) != DirPath.Length - 1 )
				DirPath += @"\";

			DirPath += cmd;
			System.IO.FileInfo Fic = new System.IO.FileInfo(DirPath);
			PlatformID PlateformId = System.Environment.OSVersion.Platform;
			
			// On NT the path is quoted and %* forwards extra arguments; otherwise it stays
			// unquoted.
			if( PlateformId == PlatformID.Win32NT )// Win NT for this case
				return "\"" + Fic.FullName + "\" \"%1\" %*";
			else
				return Fic.FullName + " \"%1\"";
		}
	}
}
