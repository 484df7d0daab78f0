/*
 * Defines character set languages as single bits that can be ORed together; None is zero.
 */
namespace Calbelia.Pen.Utils
{
	public class IcrConst
	{
		public IcrConst()
		{
		}

		public enum CharSetLanguageEnum : int
		{
			None		= 0x00,
			Dutch		= 0x01,
			English		= 0x02,
			French		= 0x04,
			German		= 0x08,
			Italian		= 0x10,
			Portuguese	= 0x20,
			Spanish		= 0x40,
		}
	}
}
