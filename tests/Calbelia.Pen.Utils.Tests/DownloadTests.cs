/*
 * Tests Download.StartDownload against LplsLib, whose docked pens come from LPLS_PENS and whose
 * StartSync writes to standard output. Pen ids are fresh GUIDs because the accepted-pen list
 * persists in the registry.
 */
using System;
using System.IO;
using System.Threading;
using Xunit;

namespace Calbelia.Pen.Utils.Tests
{
	public class DownloadTests
	{
		static bool Download(string pens, out string synced)
		{
			Environment.SetEnvironmentVariable("LPLS_PENS", pens);
			TextWriter console = Console.Out;
			StringWriter output = new StringWriter();
			Console.SetOut(output);
			try
			{
				return Calbelia.Pen.Utils.Download.StartDownload();
			}
			finally
			{
				// Restored in finally so that a throwing download cannot leave the console
				// redirected.
				Console.SetOut(console);
				synced = output.ToString();
			}
		}

		[Fact]
		public void KnownDockedPenIsSynced()
		{
			string pen = Guid.NewGuid().ToString();
			new LPenListManager().AddPenInList(pen);
			string synced;

			Assert.True(Download(pen, out synced));
			Assert.Contains("sync started on pen " + pen, synced);
		}

		[Fact]
		public void NoDockedPenSyncsNothing()
		{
			string synced;

			Assert.False(Download("", out synced));
			Assert.Equal("", synced);
		}

		[Fact]
		public void DownloadRunningElsewhereIsNotStartedAgain()
		{
			string pen = Guid.NewGuid().ToString();
			new LPenListManager().AddPenInList(pen);
			// held makes sure the other thread owns the mutex before the download starts; done
			// keeps it owned until the asserts end.
			ManualResetEvent held = new ManualResetEvent(false), done = new ManualResetEvent(false);
			Thread other = new Thread(() =>
			{
				using (Mutex mutex = new Mutex(false, SynchronizerConst.DOWNLOADING_MUTEX_NAME))
				{
					mutex.WaitOne();
					held.Set();
					done.WaitOne();
					mutex.ReleaseMutex();
				}
			});
			other.Start();
			held.WaitOne();
			string synced;

			try
			{
				Assert.False(Download(pen, out synced));
				Assert.Equal("", synced);
			}
			finally
			{
				// Runs even when an assert fails, so the thread can release the mutex it owns and
				// exit.
				done.Set();
				other.Join();
			}
		}

		[Fact]
		public void PenListIsKeptAcrossInstances()
		{
			string pen = Guid.NewGuid().ToString();

			new LPenListManager().AddPenInList(pen);

			Assert.True(new LPenListManager().IsPenInList(pen));
			Assert.False(new LPenListManager().IsPenInList(Guid.NewGuid().ToString()));
		}
	}
}
