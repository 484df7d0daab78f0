/*
 * Fills a combo box with one item per activity code. Each code is cast to the activity enum,
 * mapped to a localized label by resource key and added as an LComboBoxItem that carries the
 * numeric value. The base class can later select or read items by that value.
 */
using System.Windows.Forms;

namespace Calbelia.Pen.Utils
{
	/// <summary>
	/// Combobox helper associating RuleConst activity values with their localized names
	/// </summary>
	public class LActivityHelper : LComboBoxHelper
	{

		public LActivityHelper (ref ComboBox Combobox) : base (ref Combobox)
		{
		}

		public override void Fill (uint[] Activities)
		{
			// With no combo box the call does nothing; clearing first makes a repeated Fill
			// replace the items rather than add to them.
			if( null != m_Combobox )
			{
				m_Combobox.Items.Clear();

				// A null array throws when enumerated; an empty one leaves the box empty.
				foreach( uint Activity in Activities )
				{
					// The cast is unchecked: a code matching no case keeps the empty Text and is
					// still added, showing as a blank entry.
					RuleConst.ActivityEnum ActivityValue = (RuleConst.ActivityEnum) Activity;
					string Text = string.Empty;
					switch( ActivityValue )
					{
						case RuleConst.ActivityEnum.None :
						{
							Text = LResManager.GetString( UIPackage.Utils, "ActivityNone" );
							break;
						}

						case RuleConst.ActivityEnum.EMail :
						{
							Text = LResManager.GetString( UIPackage.Utils, "ActivityEMail" );
							break;
						}

						case RuleConst.ActivityEnum.Note :
						{
							Text = LResManager.GetString( UIPackage.Utils, "ActivityNote" );
							break;
						}

						case RuleConst.ActivityEnum.ToDo :
						{
							Text = LResManager.GetString( UIPackage.Utils, "ActivityToDo" );
							break;
						}

						case RuleConst.ActivityEnum.Calendar :
						{
							Text = LResManager.GetString( UIPackage.Utils, "ActivityCalend" );
							break;
						}

						case RuleConst.ActivityEnum.PostIt :
						{
							Text = LResManager.GetString( UIPackage.Utils, "ActivityPostIt" );
							break;
						}

						case RuleConst.ActivityEnum.Custom :
						{
							Text = LResManager.GetString( UIPackage.Utils, "ActivityCustom" );
							break;
						}

						case RuleConst.ActivityEnum.All :
						{
							// The All value uses the ActivityAny key.
							Text = LResManager.GetString( UIPackage.Utils, "ActivityAny" );
							break;
						}
					} // end switch

					// Stores the enum cast back to uint, which equals the input code.
					LComboBoxItem Item = new LComboBoxItem ((uint)ActivityValue, Text);
					m_Combobox.Items.Add(Item);
				}// end for each
			}// end if
		} // end Fill
	} // end LActivityHelper
} // end Calbelia.Pen.Utils
