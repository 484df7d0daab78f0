/*
 * Holds the fixed strings, numbers and enums that describe pen documents: service identifiers,
 * area type names, the names of single areas on printed forms, attribute keys, preview size and
 * unit conversions. The Services table ties each service string to a RuleConst.ActivityEnum value,
 * and AreaTypeEnum gives the area types as bits that can be combined into a mask. Every string
 * here is a const, which C# copies into each assembly that uses it at compile time, so a changed
 * value only reaches other assemblies once they are rebuilt.
 */
namespace Calbelia.Pen.Utils
{
	// Common used constants for a Document
	public class DocumentConst
	{
		#region Constants
		// Anoto services, available up till now
		public const string SERVICE_ANOTO_EMAIL			= "anoto::e-mail";
		public const string SERVICE_ANOTO_TASK			= "anoto::task";
		public const string SERVICE_ANOTO_CALENDAR		= "anoto::calendar";
		public const string SERVICE_ANOTO_NOTE			= "anoto::note";
		/// <summary>
		/// Word, presentation and drawing have no activity of their own and map to
		/// ActivityEnum.None in Services.
		/// </summary>
		public const string SERVICE_ANOTO_WORD			= "anoto::word";
		public const string SERVICE_ANOTO_PRESENTATION	= "anoto::presentation";
		public const string SERVICE_ANOTO_DRAWING		= "anoto::drawing";
		public const string SERVICE_ANOTO_CUSTOM		= "anoto::custom";

		/// <summary>
		/// Every service string has the form prefix, double colon, name; this one and the next use
		/// other prefixes than anoto but still sit in Services, mapped to PostIt and Training.
		/// </summary>
		public const string SERVICE_3M_POST_IT			= "3m::notes";
		public const string SERVICE_CALBELIA_TRAINING	= "calbelia::training";

		/// <summary>
		/// Unknown, none and newbook also map to ActivityEnum.None, so six of the thirteen services
		/// give no activity, and unknown and none cannot be told apart by activity alone.
		/// </summary>
		public const string SERVICE_ANOTO_UNKNOWN		= "anoto::unknown";
		public const string SERVICE_ANOTO_NONE			= "anoto::none";
		public const string SERVICE_ANOTO_NEW_BOOK		= "anoto::newbook";

		// Area types, available up till now
		public const string AREA_TYPE_GENERIC		= "generic";
		/// <summary>
		/// The word drawing is an area type here, DRAWING_AREA_NAME below and the name part of
		/// anoto::drawing, so the context decides which of these a value means.
		/// </summary>
		public const string AREA_TYPE_DRAWING		= "drawing";
		public const string AREA_TYPE_TEXT			= "text";
		public const string AREA_TYPE_SERVICE		= "service";
		public const string AREA_TYPE_CHECKBOX		= "checkbox";
		public const string AREA_TYPE_MAGICBOX		= "magicbox";
		/// <summary>
		/// The seven area type strings line up in order with the seven members of AreaTypeEnum,
		/// from generic at 0x01 to localaction at 0x40, and localaction is written as one word.
		/// </summary>
		public const string AREA_TYPE_LOCAL_ACTION	= "localaction";

		// LocalAction areaname, available up till now
		public const string LOCAL_ACTION_AREA_NAME_NEW_BOOK	= "new logical book";
		/// <summary>
		/// Both local action names contain spaces and differ only in their last word, so a
		/// comparison must keep the whole string, spaces included.
		/// </summary>
		public const string LOCAL_ACTION_AREA_NAME_NEW_PAGE	= "new logical page";

		// MagicBox areaname, available up till now
		public const string MAGICBOX_AREA_NAME_DONE	= "send";

		// Drawing areaname, available up till now
		public const string DRAWING_AREA_NAME	= "drawing";

		// text area, available up till now
		public const string TEXT_AREA_NAME_TO			= "to";
		/// <summary>
		/// The name to is a prefix of to2, so only a full-string comparison keeps the two areas
		/// apart.
		/// </summary>
		public const string TEXT_AREA_NAME_SUBJECT		= "subject";
		public const string TEXT_AREA_NAME_TO2			= "to2";
		public const string TEXT_AREA_NAME_CC			= "cc";
		public const string TEXT_AREA_NAME_BCC			= "bcc";
		/// <summary>
		/// The start date and time are split over five areas for month, day, year, hour and minute,
		/// while the end has only hour and minute, so there is no end date area here.
		/// </summary>
		public const string TEXT_AREA_NAME_START_MONTH	= "startmonth";
		public const string TEXT_AREA_NAME_START_DAY	= "startday";
		public const string TEXT_AREA_NAME_START_YEAR	= "startyear";
		public const string TEXT_AREA_NAME_START_HOUR	= "starthour";
		public const string TEXT_AREA_NAME_START_MINUTE	= "startminute";
		public const string TEXT_AREA_NAME_END_HOUR		= "endhour";
		public const string TEXT_AREA_NAME_END_MINUTE	= "endminute";

		// checkbox area, available up till now
		public const string CHECKBOX_AREA_NAME_START_AM	= "startam";
		/// <summary>
		/// The AM and PM checkboxes come in start and end pairs that go with the start and end hour
		/// and minute text areas above.
		/// </summary>
		public const string CHECKBOX_AREA_NAME_START_PM	= "startpm";
		public const string CHECKBOX_AREA_NAME_END_AM	= "endam";
		public const string CHECKBOX_AREA_NAME_END_PM	= "endpm";
		/// <summary>
		/// Reminder is the only checkbox name here with no AM or PM partner.
		/// </summary>
		public const string CHECKBOX_AREA_NAME_REMINDER	= "reminder";
		/// <summary>
		/// Despite the checkbox heading, these three due-date names carry the TEXT_AREA_NAME prefix
		/// and use the same month, day and year split as the start date.
		/// </summary>
		public const string TEXT_AREA_NAME_DUE_MONTH	= "duemonth";
		public const string TEXT_AREA_NAME_DUE_DAY		= "dueday";
		public const string TEXT_AREA_NAME_DUE_YEAR		= "dueyear";

		// Icr zone, available up till now
		public const string TEXT_AREA_NAME_ICRT1_A		= "icrt1_a";
		public const string TEXT_AREA_NAME_ICRT1_B		= "icrt1_b";
		public const string TEXT_AREA_NAME_ICRT1_C		= "icrt1_c";
		public const string TEXT_AREA_NAME_ICRT1_D		= "icrt1_d";
		public const string TEXT_AREA_NAME_ICRT1_E		= "icrt1_e";
		public const string TEXT_AREA_NAME_ICRT1_F		= "icrt1_f";
		public const string TEXT_AREA_NAME_ICRT1_G		= "icrt1_g";
		public const string TEXT_AREA_NAME_ICRT1_H		= "icrt1_h";
		public const string TEXT_AREA_NAME_ICRT1_I		= "icrt1_i";
		public const string TEXT_AREA_NAME_ICRT1_J		= "icrt1_j";
		public const string TEXT_AREA_NAME_ICRT1_K		= "icrt1_k";
		public const string TEXT_AREA_NAME_ICRT1_L		= "icrt1_l";
		public const string TEXT_AREA_NAME_ICRT1_M		= "icrt1_m";
		public const string TEXT_AREA_NAME_ICRT1_N		= "icrt1_n";
		public const string TEXT_AREA_NAME_ICRT1_O		= "icrt1_o";
		public const string TEXT_AREA_NAME_ICRT1_P		= "icrt1_p";
		public const string TEXT_AREA_NAME_ICRT1_Q		= "icrt1_q";
		public const string TEXT_AREA_NAME_ICRT1_R		= "icrt1_r";
		public const string TEXT_AREA_NAME_ICRT1_S		= "icrt1_s";
		public const string TEXT_AREA_NAME_ICRT1_T		= "icrt1_t";
		public const string TEXT_AREA_NAME_ICRT1_U		= "icrt1_u";
		public const string TEXT_AREA_NAME_ICRT1_V		= "icrt1_v";
		public const string TEXT_AREA_NAME_ICRT1_W		= "icrt1_w";
		public const string TEXT_AREA_NAME_ICRT1_X		= "icrt1_x";
		public const string TEXT_AREA_NAME_ICRT1_Y		= "icrt1_y";
		public const string TEXT_AREA_NAME_ICRT1_Z		= "icrt1_z";
		/// <summary>
		/// Digits are given as words from zero to nine, not as digit characters, so every suffix in
		/// both sets is made of letters only.
		/// </summary>
		public const string TEXT_AREA_NAME_ICRT1_ZERO	= "icrt1_zero";
		public const string TEXT_AREA_NAME_ICRT1_ONE	= "icrt1_one";
		public const string TEXT_AREA_NAME_ICRT1_TWO	= "icrt1_two";
		public const string TEXT_AREA_NAME_ICRT1_THREE	= "icrt1_three";
		public const string TEXT_AREA_NAME_ICRT1_FOUR	= "icrt1_four";
		public const string TEXT_AREA_NAME_ICRT1_FIVE	= "icrt1_five";
		public const string TEXT_AREA_NAME_ICRT1_SIX	= "icrt1_six";
		public const string TEXT_AREA_NAME_ICRT1_SEVEN	= "icrt1_seven";
		public const string TEXT_AREA_NAME_ICRT1_EIGHT	= "icrt1_eight";
		public const string TEXT_AREA_NAME_ICRT1_NINE	= "icrt1_nine";
		/// <summary>
		/// Symbol suffixes such as ampersan, apostr, semicol and commerat must be matched exactly
		/// as spelled here.
		/// </summary>
		public const string TEXT_AREA_NAME_ICRT1_EXCLAM	= "icrt1_exclam";
		public const string TEXT_AREA_NAME_ICRT1_QUOTAT	= "icrt1_quotat";
		public const string TEXT_AREA_NAME_ICRT1_NUMBER	= "icrt1_number";
		public const string TEXT_AREA_NAME_ICRT1_DOLLAR	= "icrt1_dollar";
		public const string TEXT_AREA_NAME_ICRT1_PERCENT	= "icrt1_percent";
		public const string TEXT_AREA_NAME_ICRT1_AMPERSAN	= "icrt1_ampersan";
		public const string TEXT_AREA_NAME_ICRT1_APOSTR	= "icrt1_apostr";
		public const string TEXT_AREA_NAME_ICRT1_LPARENTH	= "icrt1_lparenth";
		public const string TEXT_AREA_NAME_ICRT1_RPARENTH	= "icrt1_rparenth";
		public const string TEXT_AREA_NAME_ICRT1_ASTERISK	= "icrt1_asterisk";
		public const string TEXT_AREA_NAME_ICRT1_PLUS	= "icrt1_plus";
		public const string TEXT_AREA_NAME_ICRT1_COMMA	= "icrt1_comma";
		public const string TEXT_AREA_NAME_ICRT1_MINUS	= "icrt1_minus";
		public const string TEXT_AREA_NAME_ICRT1_STOP	= "icrt1_stop";
		public const string TEXT_AREA_NAME_ICRT1_SOLIDUS	= "icrt1_solidus";
		public const string TEXT_AREA_NAME_ICRT1_COLON	= "icrt1_colon";
		public const string TEXT_AREA_NAME_ICRT1_SEMICOL	= "icrt1_semicol";
		public const string TEXT_AREA_NAME_ICRT1_LESSTHAN	= "icrt1_lessthan";
		public const string TEXT_AREA_NAME_ICRT1_EQUALS	= "icrt1_equals";
		public const string TEXT_AREA_NAME_ICRT1_GTERTHAN	= "icrt1_gterthan";
		public const string TEXT_AREA_NAME_ICRT1_QUESTION	= "icrt1_question";
		public const string TEXT_AREA_NAME_ICRT1_COMMERAT	= "icrt1_commerat";
		public const string TEXT_AREA_NAME_ICRT1_LOWLINE	= "icrt1_lowline";
		public const string TEXT_AREA_NAME_ICRT1_POUND	= "icrt1_pound";
		public const string TEXT_AREA_NAME_ICRT1_EURO	= "icrt1_euro";
		/// <summary>
		/// This last group of 16 suffixes, from adiaeres to ugrave, appears in the same order in
		/// both sets.
		/// </summary>
		public const string TEXT_AREA_NAME_ICRT1_ADIAERES	= "icrt1_adiaeres";
		public const string TEXT_AREA_NAME_ICRT1_ODIAERES	= "icrt1_odiaeres";
		public const string TEXT_AREA_NAME_ICRT1_UDIAERES	= "icrt1_udiaeres";
		public const string TEXT_AREA_NAME_ICRT1_SS		= "icrt1_ss";
		public const string TEXT_AREA_NAME_ICRT1_AGRAVE	= "icrt1_agrave";
		public const string TEXT_AREA_NAME_ICRT1_ACIRCUM	= "icrt1_acircum";
		public const string TEXT_AREA_NAME_ICRT1_CCEDILLA	= "icrt1_ccedilla";
		public const string TEXT_AREA_NAME_ICRT1_EGRAVE	= "icrt1_egrave";
		public const string TEXT_AREA_NAME_ICRT1_EACUTE	= "icrt1_eacute";
		public const string TEXT_AREA_NAME_ICRT1_ECIRCUM	= "icrt1_ecircum";
		public const string TEXT_AREA_NAME_ICRT1_EDIAERES	= "icrt1_ediaeres";
		public const string TEXT_AREA_NAME_ICRT1_ICIRCUM	= "icrt1_icircum";
		public const string TEXT_AREA_NAME_ICRT1_IDIAERES	= "icrt1_idiaeres";
		public const string TEXT_AREA_NAME_ICRT1_OCIRCUM	= "icrt1_ocircum";
		public const string TEXT_AREA_NAME_ICRT1_OE		= "icrt1_oe";
		public const string TEXT_AREA_NAME_ICRT1_UGRAVE	= "icrt1_ugrave";

		/// <summary>
		/// The second set repeats every suffix of the first with the prefix icrt2, so a name built
		/// from a suffix switches sets by changing only the digit after icrt.
		/// </summary>
		public const string TEXT_AREA_NAME_ICRT2_A		= "icrt2_a";
		public const string TEXT_AREA_NAME_ICRT2_B		= "icrt2_b";
		public const string TEXT_AREA_NAME_ICRT2_C		= "icrt2_c";
		public const string TEXT_AREA_NAME_ICRT2_D		= "icrt2_d";
		public const string TEXT_AREA_NAME_ICRT2_E		= "icrt2_e";
		public const string TEXT_AREA_NAME_ICRT2_F		= "icrt2_f";
		public const string TEXT_AREA_NAME_ICRT2_G		= "icrt2_g";
		public const string TEXT_AREA_NAME_ICRT2_H		= "icrt2_h";
		public const string TEXT_AREA_NAME_ICRT2_I		= "icrt2_i";
		public const string TEXT_AREA_NAME_ICRT2_J		= "icrt2_j";
		public const string TEXT_AREA_NAME_ICRT2_K		= "icrt2_k";
		public const string TEXT_AREA_NAME_ICRT2_L		= "icrt2_l";
		public const string TEXT_AREA_NAME_ICRT2_M		= "icrt2_m";
		public const string TEXT_AREA_NAME_ICRT2_N		= "icrt2_n";
		public const string TEXT_AREA_NAME_ICRT2_O		= "icrt2_o";
		public const string TEXT_AREA_NAME_ICRT2_P		= "icrt2_p";
		public const string TEXT_AREA_NAME_ICRT2_Q		= "icrt2_q";
		public const string TEXT_AREA_NAME_ICRT2_R		= "icrt2_r";
		public const string TEXT_AREA_NAME_ICRT2_S		= "icrt2_s";
		public const string TEXT_AREA_NAME_ICRT2_T		= "icrt2_t";
		public const string TEXT_AREA_NAME_ICRT2_U		= "icrt2_u";
		public const string TEXT_AREA_NAME_ICRT2_V		= "icrt2_v";
		public const string TEXT_AREA_NAME_ICRT2_W		= "icrt2_w";
		public const string TEXT_AREA_NAME_ICRT2_X		= "icrt2_x";
		public const string TEXT_AREA_NAME_ICRT2_Y		= "icrt2_y";
		public const string TEXT_AREA_NAME_ICRT2_Z		= "icrt2_z";
		public const string TEXT_AREA_NAME_ICRT2_ZERO	= "icrt2_zero";
		public const string TEXT_AREA_NAME_ICRT2_ONE		= "icrt2_one";
		public const string TEXT_AREA_NAME_ICRT2_TWO		= "icrt2_two";
		public const string TEXT_AREA_NAME_ICRT2_THREE	= "icrt2_three";
		public const string TEXT_AREA_NAME_ICRT2_FOUR	= "icrt2_four";
		public const string TEXT_AREA_NAME_ICRT2_FIVE	= "icrt2_five";
		public const string TEXT_AREA_NAME_ICRT2_SIX		= "icrt2_six";
		public const string TEXT_AREA_NAME_ICRT2_SEVEN	= "icrt2_seven";
		public const string TEXT_AREA_NAME_ICRT2_EIGHT	= "icrt2_eight";
		public const string TEXT_AREA_NAME_ICRT2_NINE	= "icrt2_nine";
		public const string TEXT_AREA_NAME_ICRT2_EXCLAM	= "icrt2_exclam";
		public const string TEXT_AREA_NAME_ICRT2_QUOTAT	= "icrt2_quotat";
		public const string TEXT_AREA_NAME_ICRT2_NUMBER	= "icrt2_number";
		public const string TEXT_AREA_NAME_ICRT2_DOLLAR	= "icrt2_dollar";
		public const string TEXT_AREA_NAME_ICRT2_PERCENT	= "icrt2_percent";
		public const string TEXT_AREA_NAME_ICRT2_AMPERSAN= "icrt2_ampersan";
		public const string TEXT_AREA_NAME_ICRT2_APOSTR	= "icrt2_apostr";
		public const string TEXT_AREA_NAME_ICRT2_LPARENTH= "icrt2_lparenth";
		public const string TEXT_AREA_NAME_ICRT2_RPARENTH= "icrt2_rparenth";
		public const string TEXT_AREA_NAME_ICRT2_ASTERISK= "icrt2_asterisk";
		public const string TEXT_AREA_NAME_ICRT2_PLUS	= "icrt2_plus";
		public const string TEXT_AREA_NAME_ICRT2_COMMA	= "icrt2_comma";
		public const string TEXT_AREA_NAME_ICRT2_MINUS	= "icrt2_minus";
		public const string TEXT_AREA_NAME_ICRT2_STOP	= "icrt2_stop";
		public const string TEXT_AREA_NAME_ICRT2_SOLIDUS	= "icrt2_solidus";
		public const string TEXT_AREA_NAME_ICRT2_COLON	= "icrt2_colon";
		public const string TEXT_AREA_NAME_ICRT2_SEMICOL	= "icrt2_semicol";
		public const string TEXT_AREA_NAME_ICRT2_LESSTHAN= "icrt2_lessthan";
		public const string TEXT_AREA_NAME_ICRT2_EQUALS	= "icrt2_equals";
		public const string TEXT_AREA_NAME_ICRT2_GTERTHAN	= "icrt2_gterthan";
		public const string TEXT_AREA_NAME_ICRT2_QUESTION= "icrt2_question";
		public const string TEXT_AREA_NAME_ICRT2_COMMERAT= "icrt2_commerat";
		public const string TEXT_AREA_NAME_ICRT2_LOWLINE	= "icrt2_lowline";
		public const string TEXT_AREA_NAME_ICRT2_POUND	= "icrt2_pound";
		public const string TEXT_AREA_NAME_ICRT2_EURO	= "icrt2_euro";
		public const string TEXT_AREA_NAME_ICRT2_ADIAERES= "icrt2_adiaeres";
		public const string TEXT_AREA_NAME_ICRT2_ODIAERES= "icrt2_odiaeres";
		public const string TEXT_AREA_NAME_ICRT2_UDIAERES= "icrt2_udiaeres";
		public const string TEXT_AREA_NAME_ICRT2_SS		= "icrt2_ss";
		public const string TEXT_AREA_NAME_ICRT2_AGRAVE	= "icrt2_agrave";
		public const string TEXT_AREA_NAME_ICRT2_ACIRCUM	= "icrt2_acircum";
		public const string TEXT_AREA_NAME_ICRT2_CCEDILLA= "icrt2_ccedilla";
		public const string TEXT_AREA_NAME_ICRT2_EGRAVE	= "icrt2_egrave";
		public const string TEXT_AREA_NAME_ICRT2_EACUTE	= "icrt2_eacute";
		public const string TEXT_AREA_NAME_ICRT2_ECIRCUM	= "icrt2_ecircum";
		public const string TEXT_AREA_NAME_ICRT2_EDIAERES= "icrt2_ediaeres";
		public const string TEXT_AREA_NAME_ICRT2_ICIRCUM	= "icrt2_icircum";
		public const string TEXT_AREA_NAME_ICRT2_IDIAERES= "icrt2_idiaeres";
		public const string TEXT_AREA_NAME_ICRT2_OCIRCUM	= "icrt2_ocircum";
		public const string TEXT_AREA_NAME_ICRT2_OE		= "icrt2_oe";
		public const string TEXT_AREA_NAME_ICRT2_UGRAVE	= "icrt2_ugrave";

		// Custom attributes, available up till now
		public const string CUSTOM_ATTRIB_PAGE_NUM		= "page_num";

		// Attributes of the IcrArea
		public const string CUSTOM_ATTRIB_CHAR_WIDTH	= "char-width";
		/// <summary>
		/// These keys use hyphens while page_num above uses an underscore, so the two styles cannot
		/// be built by one pattern.
		/// </summary>
		public const string CUSTOM_ATTRIB_CHAR_HEIGHT	= "char-height";
		/// <summary>
		/// The constant is named CHAR_TYPE but its value is text-type; upper and digit below are
		/// the two values given for this key.
		/// </summary>
		public const string CUSTOM_ATTRIB_CHAR_TYPE	= "text-type";
		public const string CUSTOM_ATTRIB_CHAR_TYPE_UPPER = "upper";
		public const string CUSTOM_ATTRIB_CHAR_TYPE_DIGIT = "digit";

		/// <summary>
		/// The preview is 165 wide and 180 high, a width-to-height ratio of 11 to 12.
		/// </summary>
		public const int PREVIEW_WIDTH	= 165;
		public const int PREVIEW_HEIGHT	= 180;

		/// <summary>
		/// 1 Anoto Dot = 0.3 mm
		/// </summary>
		public const float ONE_ANOTO_DOT_IN_MILLIMETER	= 0.3f;

		/// <summary>
		/// 1 Inch	= 2.54 centimeter
		/// </summary>
		public const float ONE_INCH_IN_CENTIMETER	= 2.54f;

		// Preview possible formats
		public enum PreviewFormat
		{
			/// <summary>
			/// InvalidPreview at -1 is kept apart from NoPreviewAvailable at 0, so a bad preview
			/// and a missing one are different values; a PreviewFormat field left at its default is
			/// 0, that is NoPreviewAvailable.
			/// </summary>
			InvalidPreview		= -1,
			NoPreviewAvailable	= 0x00,
			Jpg					= 0x01,
			Emf					= 0x02,
		}

		/// <summary>
		/// Service pairs one service string with the RuleConst activity it stands for; both are
		/// public fields that any code can overwrite.
		/// </summary>
		public class Service
		{
			/// <summary>
			/// The constructor only stores its two arguments: a null or unknown service string is
			/// kept as given and is not checked against the SERVICE constants.
			/// </summary>
			public Service( string AnotoService, Calbelia.Pen.Utils.RuleConst.ActivityEnum CalbeliaActivity )
			{
				m_anotoService		= AnotoService;
				m_calbeliaActivity	= CalbeliaActivity;
			}

			public string m_anotoService;

			/// <summary>
			/// Several services share ActivityEnum.None, so going from an activity back to a
			/// service string is not one to one.
			/// </summary>
			public Calbelia.Pen.Utils.RuleConst.ActivityEnum m_calbeliaActivity;
		}

		/// <summary>
		/// Services holds one entry for each of the 13 SERVICE constants, each used once; it is a
		/// plain array, so finding a string's activity means scanning for the entry whose
		/// m_anotoService matches. The field is not readonly and its slots are writable, so a
		/// change made anywhere is seen by every reader.
		/// </summary>
		public static Service[] Services =
		{
			new Service( SERVICE_ANOTO_EMAIL,			RuleConst.ActivityEnum.EMail ),
			new Service( SERVICE_ANOTO_TASK,			RuleConst.ActivityEnum.ToDo ),
			new Service( SERVICE_ANOTO_CALENDAR,		RuleConst.ActivityEnum.Calendar ),
			new Service( SERVICE_ANOTO_NOTE,			RuleConst.ActivityEnum.Note ),
			new Service( SERVICE_ANOTO_WORD,			RuleConst.ActivityEnum.None ),
			new Service( SERVICE_ANOTO_PRESENTATION,	RuleConst.ActivityEnum.None ),
			new Service( SERVICE_ANOTO_DRAWING,			RuleConst.ActivityEnum.None ),
			new Service( SERVICE_ANOTO_CUSTOM,			RuleConst.ActivityEnum.Custom ),
			new Service( SERVICE_3M_POST_IT,			RuleConst.ActivityEnum.PostIt ),
			new Service( SERVICE_CALBELIA_TRAINING,		RuleConst.ActivityEnum.Training ),
			new Service( SERVICE_ANOTO_UNKNOWN,			RuleConst.ActivityEnum.None ),
			new Service( SERVICE_ANOTO_NONE,			RuleConst.ActivityEnum.None ),
			new Service( SERVICE_ANOTO_NEW_BOOK,		RuleConst.ActivityEnum.None )
		};

		/// <summary>
		/// Each area type has its own bit, so values can be ORed into a mask; for example Text |
		/// Checkbox is 0x04 | 0x10 = 0x14, and (mask &amp; Checkbox) != 0 is true for it.
		/// </summary>
		public enum AreaTypeEnum : uint
		{
			/// <summary>
			/// Generic is 0x01, not zero, so no member stands for an empty mask and a value of 0
			/// cast to this enum names no member.
			/// </summary>
			Generic			= 0x00000001,
			Drawing			= 0x00000002,
			Text			= 0x00000004,
			Service			= 0x00000008,
			Checkbox		= 0x00000010,
			Magicbox		= 0x00000020,
			LocalAction		= 0x00000040,
		}
		#endregion
	}
}
