/*
 * Lists the executable file names of the program's separate processes, each with a .exe extension.
 */
namespace Calbelia.Pen.Utils
{
	public class ExecutableConst
	{
		public const string ioReader			= "ioReader.exe";
		public const string DocumentInfo		= "Properties.exe";
		public const string ControlPanel		= "LAPCP.exe";
		public const string SearchIoDocs		= "Finder.exe";
		public const string DownloadWindow	= "SynchronizationWindow.exe";
		public	const string TrayIcon			= "LPTrySvr.exe";
		public const string DockingEngine	= "DockingEngine.exe";
		public const string StorageHandler	= "StorageHandler.exe";
		public const string ProcessAction		= "ProAction.exe";
		/// <summary>
		/// StartDownload's helpers join this name to the application path to start it, and cut it
		/// at the last dot to find running copies by process name.
		/// </summary>
		public const string DownloadWitness	= "DownloadWitness.exe";

		public ExecutableConst()
		{
		}
	}
}
