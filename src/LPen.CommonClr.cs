namespace Calbelia.Pen.Utils
{
	/// <summary>
	/// Summary description for Const.
	/// </summary>
	public class Const
	{
		public const string FILE_EXTENSION	= ".pen";
		/// <summary>
		/// This message is used by the pen utility to refresh document list.
		/// Defined here to break circular dependency in plugins...
		/// </summary>
		public const int REFRESH_MESSAGE	= 0x8001;

		/// <summary>
		/// Can be used by handlers to refresh document list when the pen is docked.
		/// </summary>
		public const int PEN_IS_DOCKED      = 0x8002;
	}
}
