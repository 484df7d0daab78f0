/*
 * Defines the enums for rule activities, statuses, matching modes, actions and action results,
 * plus the rules XML and schema paths, which each property asks LRegManager for anew on every
 * read.
 */
using System;

namespace Calbelia.Pen.Utils
{
	public class RuleConst
	{
		#region Constants
		// Activity possible values
		public enum ActivityEnum : uint
		{
			None			= 0x00000000,

			EMail			= 0x00000001,
			Note			= 0x00000002,
			ToDo			= 0x00000004,
			Calendar		= 0x00000008,
			PostIt			= 0x00000010,
			Custom			= 0x00000020,
			Training		= 0x00000080,
			/// <summary>
			/// All is 0xBF; the bit 0x40 has no member and is left out.
			/// </summary>
			All				= EMail | Note | ToDo | Calendar | PostIt | Custom | Training,
		}

		// Status possible values
		public enum StatusEnum : uint
		{
			None			= 0x00000000,
			Draft			= 0x00000001,
			Done			= 0x00000002,
			All				= Draft | Done,
		}

		// Matching possible values
		public enum MatchingEnum : uint
		{
			/// <summary>
			/// Contains is zero, so test for it with equality: (m &amp; Contains) is zero for every
			/// m.
			/// </summary>
			Contains		= 0x00000000,
			DoesNotContain	= 0x00000001,
			IsExactly		= 0x00000002,
			BeginsWith		= 0x00000004,
			EndWith			= 0x00000008,
			IsEmpty			= 0x00000010,
		}

		// Action possible values
		public enum ActionEnum : uint
		{
			DefaultAction		= 0x00000000,
			DoNothing			= 0x00000001,
			ModifyFieldTo		= 0x00000002,
			ModifyFieldTitle	= 0x00000004,
			ExportAsNote		= 0x00000008,
			CreateEMail			= 0x00000010,
			CreateNote			= 0x00000100,
			CreateToDo			= 0x00001000,
			CreateCalEntry		= 0x00002000,
			CreatePostIt		= 0x00010000,
			/// <summary>
			/// The export actions share Export's bit 0x00100000: ExportAsVector adds 0x00200000,
			/// ExportAsImage adds 0x00800000 and each dpi form adds one more bit, so (a &amp;
			/// ExportAsImage) == ExportAsImage holds for all four image actions.
			/// </summary>
			Export				= 0x00100000,
			ExportAsVector		= 0x00300000,
			ExportAsImage		= 0x00900000,
			ExportAsImage72dpi	= 0x01900000,
			ExportAsImage150dpi	= 0x02900000,
			ExportAsImage300dpi	= 0x04900000,
			Rename				= 0x10000000,
		}

		// ActionStatus
		public enum ActionStatusEnum : uint
		{
			None							= 0x00000000,
			Succeeded						= 0x00000001,
			Failed							= 0x10000000,
			/// <summary>
			/// FailedApplicationNotInstalled is 0x10000010, so (s &amp; Failed) != 0 is true for
			/// both failures.
			/// </summary>
			FailedApplicationNotInstalled	= Failed | 0x00000010,
		}

		// Rule.xml file
		public static string RulesXmlFilePath
		{
			get
			{
				// The folder path is joined to the file name with no separator added, so it must
				// already end with one.
				return LRegManager.GetSpecialFolderPath( LRegManager.SpecialFolderPathEnum.LocalAppData ) + "Rules.xml";
			}
		}

		public static string RulesXmlSchemaFilePath
		{
			get
			{
				return LRegManager.GetSpecialFolderPath( LRegManager.SpecialFolderPathEnum.LocalAppData ) + "Rules.xsd";
			}
		}

		public static string SourceRulesXmlFilePath
		{
			get
			{
				string strCulture = LRegManager.GetCulture();
				// If GetCulture returned en, the result would be the application folder followed
				// by en\Rules.en.xml.
				return LRegManager.GetSpecialFolderPath( LRegManager.SpecialFolderPathEnum.Application ) + strCulture + @"\Rules." + strCulture + ".xml";
			}
		}

		public static string SourceRulesXmlSchemaFilePath
		{
			get
			{
				return LRegManager.GetSpecialFolderPath( LRegManager.SpecialFolderPathEnum.Application ) + "Rules.xsd";
			}
		}

		public enum ProcessActionMode : uint
		{
			None		= 0x00000000,
			File		= 0x00000010,
			Remoting	= 0x00000100,
			ApplyRules	= 0x00001000,
		}
		#endregion
	}
}
