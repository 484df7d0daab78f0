/*
 * Enumerates export target applications and export resolution choices.
 */
namespace Calbelia.Pen.Utils
{
	public class ExportConst
	{
		public ExportConst()
		{
		}

		/// <summary>
		/// Values count up from 0 instead of using separate bits, so Word | Outlook equals Notes.
		/// </summary>
		public enum ApplicationEnum : uint
		{
			Nothing	= 0x00000000,
			Word	= 0x00000001,
			Outlook	= 0x00000002,
			Notes	= 0x00000003,
			Mapi	= 0x00000004,
			PostIt	= 0x00000005,
		}

		public enum ResolutionEnum : int
		{
			AskMe	= 0x00000000,
			Web		= 0x00000048,
			Fax		= 0x00000096,
			Best	= 0x0000012C,
		}
	}
}
