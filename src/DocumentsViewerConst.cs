/*
 * Single-letter string codes, one for each document viewer operation: export, print, split and
 * merge.
 */
namespace Calbelia.Pen.Utils
{
	public class DocumentsViewerConst
	{
		public const string EXPORTIMAGE		= "E";
		public const string PRINTIMAGE		= "P";
		public const string SPLITDOCUMENT	= "S";
		public const string MERGEDOCUMENTS	= "M";
	}
}
