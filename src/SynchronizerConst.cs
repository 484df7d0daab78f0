/*
 * Holds download settings enums, special file names and the shared download mutex name.
 */
namespace Calbelia.Pen.Utils
{
	public class SynchronizerConst
	{
		public SynchronizerConst()
		{
		}

		public enum HideMsgStatusEnum : int
		{
			None	= 0x00,
			Some	= 0x01,
			All		= 0x02,
		}

		public enum AtConnectionActionEnum : int
		{
			DoNothing	= 0x00,
			Download	= 0x01,
			Ask			= 0x02,
		}

		public enum AtDownloadActionEnum : int
		{
			CopyDocs	= 0x00,
			MoveDocs	= 0x01,
		}

		public enum AutoPowerOffEnum : int
		{
			Disabled	= 0x00,
			/// <summary>
			/// Thirty is 1800, or 30 × 60; Sixty is 3600, or 60 × 60.
			/// </summary>
			Thirty		= 0x708,
			Sixty		= 0xE10,
		}

		public const string		POST_IT_FILE_NAME	= "Post-it(R) Note";
		public const string		TRAINING_FILE_NAME	= "Training";

		/// <summary>
		/// StartDownload opens a named Mutex with this string, so every process using it shares one
		/// lock.
		/// </summary>
		public const string		DOWNLOADING_MUTEX_NAME	=	"{C5270804-6CBC-4b1f-86FF-3EB00FD89D4E}";
	}
}
