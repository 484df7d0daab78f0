namespace Calbelia.Pen.Utils
{
	/// <summary>
	/// Summary description for AssembliesInfo.
	/// </summary>
	public class AssembliesInfo
	{
		/// <summary>
		/// Because these are const, their values are copied into each referencing assembly at
		/// compile time, so a changed value reaches callers only after they are rebuilt.
		/// </summary>
		public const string BuildNum = "1.00.041.1";

		/// <summary>
		/// None of these is derived from BuildNum; each must be edited on its own to keep them in
		/// step.
		/// </summary>
		public const string UtilsVer = "1.00.041.1";
		public const string MyPenDocumentsVer = "1.00.041.1";
		public const string DocumentVer = "1.00.041.1";
		public const string CommonIcrVer = "1.00.041.1";
		public const string DocumentInfoVer = "1.00.041.1";
		public const string SearchVer = "1.00.041.1";
		public const string ExportHandlerVer = "1.00.041.1";
		public const string ApplicationHandlersVer = "1.00.041.1";
		public const string MAPIHandlerVer = "1.00.041.1";
		public const string PIMHandlerVer = "1.00.041.1";
		public const string RuleManagerVer = "1.00.041.1";
		public const string RuleConfigurationVer = "1.00.041.1";
		public const string DocumentViewerVer = "1.00.041.1";
		public const string DocumentRendererVer = "1.00.041.1";
		public const string SynchronizerVer = "1.00.041.1";
		public const string SynchronizationUIVer = "1.00.041.1";
		public const string SynchronizationWindowVer = "1.00.041.1";
		public const string SyncRegVer = "1.00.041.1";
		public const string ProcessActionVer = "1.00.041.1";
		public const string Company = "Calbelia Inc.";
		public const string Product = "io pen";
		public const string Copyright = "Copyright (C) Calbelia Inc. 2002.  All rights reserved.";
		public const string Trademark = "Calbelia® and io™ pen are registered trademarks of Calbelia Inc.";
		public const string Configuration = "Release";

		public AssembliesInfo()
		{
		}
	}
}
