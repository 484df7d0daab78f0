using System;
using System.Threading;
using System.Diagnostics;
using System.Windows.Forms;

namespace Calbelia.Pen.Utils
{
	public class Download
	{
		public Download()
		{
		}
			

		/// <summary>
		/// Start Download
		/// </summary>
		/// <returns></returns>
		public static bool StartDownload()
		{
			bool		bReturnValue	= false;
			bool		bMutexOwned		= false;
			Mutex		mutexDownloading	= null;
			try
			{
				bool			bCreatedNew		= false;
				LplsLib.IPens	Pens			= new LplsLib.PenManagerClass().Pens;
				System.Collections.IEnumerator	eEnumerator = Pens.GetEnumerator();
			
				if ( eEnumerator.MoveNext() )
				{
					LplsLib.Pen Pen = (LplsLib.Pen)eEnumerator.Current;
				
					// Create or open a downloading mutex
					mutexDownloading = new Mutex( false, SynchronizerConst.DOWNLOADING_MUTEX_NAME, out bCreatedNew );
					// Test if a tentative of simultaneous downloading is occuring
					if ( mutexDownloading.WaitOne( 500, false ) )
					{
						bMutexOwned = true;
						// Test if a first determine if the pen is known

						LPenListManager oPenListManager = new LPenListManager();
						// An unknown pen is only synced after the user confirms it, and then it is
						// remembered so the question is not asked again.
						if( !oPenListManager.IsPenInList( Pen.Id ) ) 
						{
							// ask if download is required
							if( MessageBox.Show( LResManager.GetString( UIPackage.Utils, "Download_new_pen" ), LResManager.GetString( UIPackage.Utils, "New_pen_detected" ), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation ) == DialogResult.No )
							{
								// release mutex
								mutexDownloading.ReleaseMutex();
								// leave downloading process
								return false;
							}
							else
							{
								// put pen in list
								oPenListManager.AddPenInList( Pen.Id );
							}
						}

						// Launch DownloadWitness.exe
						LaunchDownloadWitness();

						try
						{
							// Start Syncing process
							Pen.StartSync();

							bReturnValue = true;
						}
						catch
						{
							// If sync cannot start, the witness process launched just above is
							// removed again.
							KillDownloadWitness();

							bReturnValue = false;
						}

						// Release mutex
						mutexDownloading.ReleaseMutex();
					}
					else
					{
						SetFocusValidationWindow();
					}
				}
				else
				{
					SetFocusValidationWindow();
				}
			}
			catch
			{
				// The pen list may throw while the mutex is held
				if ( bMutexOwned )
				{
					mutexDownloading.ReleaseMutex();
				}
				SetFocusValidationWindow();
			}
			finally
			{
				if ( mutexDownloading != null )
				{
					mutexDownloading.Close();
				}
			}

			return bReturnValue;
		}


		/// <summary>
		/// Starts the witness hidden and at high priority. Any failure is swallowed, so the
		/// download goes ahead without it.
		/// </summary>
		public static void LaunchDownloadWitness()
		{
			try
			{
				System.Diagnostics.ProcessStartInfo procStartInfo = new System.Diagnostics.ProcessStartInfo( LRegManager.GetApplicationPath() + ExecutableConst.DownloadWitness );
				procStartInfo.CreateNoWindow	= true;
				procStartInfo.UseShellExecute	= false;
				procStartInfo.WorkingDirectory	= LRegManager.GetApplicationPath();
				procStartInfo.WindowStyle		= ProcessWindowStyle.Hidden;
				System.Diagnostics.Process procStart	= System.Diagnostics.Process.Start( procStartInfo );
				procStart.PriorityClass	= ProcessPriorityClass.High;
			}
			catch ( Exception )
			{
			}
		}



		/// <summary>
		/// Kills every running instance with this name, not only the one this class started.
		/// </summary>
		public static void KillDownloadWitness()
		{
			try
			{
				string file = ExecutableConst.DownloadWitness;
				// GetProcessesByName expects the name without ".exe".
				string withoutExtension	= file.Substring( 0, file.LastIndexOf( "." ) );
				Process[] procs = System.Diagnostics.Process.GetProcessesByName( withoutExtension );

				// Kill all process part of the list
				foreach( System.Diagnostics.Process proc in procs ){
					proc.Kill();
				}
			}
			catch ( Exception )
			{
			}
		}


		/// <summary>
		/// Sets the focus validation window.
		/// </summary>
		private static void SetFocusValidationWindow()
		{
			// Sets the focus Validation Window.
			// Get list of process
			string file = ExecutableConst.StorageHandler;
			string withoutExtension	= file.Substring( 0, file.LastIndexOf( "." ) );
			try
			{
				Process[] Processes	= Process.GetProcessesByName( withoutExtension );
				if ( Processes.Length != 0 )
				{
					// Only one instance
					Process MyProcess = null;
					foreach ( Process tmpProcess in Processes )
					{
						// make sure that the handle is valid
						if ( tmpProcess.MainWindowHandle != IntPtr.Zero )
						{
							// we found our process
							MyProcess = tmpProcess;
							break;
						}
					}
			
					if ( MyProcess != null )
					{
						Win32.PostMessage( MyProcess.MainWindowHandle, (int) Win32.Message.WM_SHOWME, IntPtr.Zero, IntPtr.Zero );
					}
				}
			}
			catch
			{
				// Some exception may be raised
			}
		}
	}
}
