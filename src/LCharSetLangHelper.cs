/*
 * Fills a combo box with one item per character-set language code. Each code is cast to the
 * language enum, given a localized name from a resource key and stored as an LComboBoxItem
 * carrying the code, so selection can later be set or read by number.
 */
using System.Resources;
using System.Text;

using System.Windows.Forms;


namespace Calbelia.Pen.Utils
{
	/// <summary>
	/// Combobox helper associating IcrConst character set languages with their localized names
	/// </summary>
	public class LCharSetLangHelper : LComboBoxHelper
	{

		public LCharSetLangHelper (ref ComboBox Combobox) : base (ref Combobox)
		{

		}

		public override void Fill (uint[] Languages)
		{
			// Does nothing without a combo box; clearing first means each Fill replaces the
			// previous list.
			if( null != m_Combobox )
			{
				m_Combobox.Items.Clear();

				// Items follow the array's order; a duplicated code gives two items, and the base
				// SetSelectedValue stops at the first of them.
				foreach( uint Language in Languages )
				{
					// Unchecked cast: a code outside the listed cases keeps empty Text and is
					// added as a blank entry.
					IcrConst.CharSetLanguageEnum LanguageValue = (IcrConst.CharSetLanguageEnum) Language;
					string Text = string.Empty;
					switch( LanguageValue )
					{	
						case IcrConst.CharSetLanguageEnum.None :
						{
							Text = LResManager.GetString( UIPackage.Utils, "CharSetLangNone" );
							break;
						}

						case IcrConst.CharSetLanguageEnum.Dutch :
						{
							Text = LResManager.GetString( UIPackage.Utils, "CharSetLangDutch" );
							break;
						}

						case IcrConst.CharSetLanguageEnum.English :
						{
							Text = LResManager.GetString( UIPackage.Utils, "CharSetLangEnglish" );
							break;
						}

						case IcrConst.CharSetLanguageEnum.French :
						{
							Text = LResManager.GetString( UIPackage.Utils, "CharSetLangFrench" );
							break;
						}

						case IcrConst.CharSetLanguageEnum.German :
						{
							Text = LResManager.GetString( UIPackage.Utils, "CharSetLangGerman" );
							break;
						}

						case IcrConst.CharSetLanguageEnum.Italian :
						{
							Text = LResManager.GetString( UIPackage.Utils, "CharSetLangItalian" );
							break;
						}

						case IcrConst.CharSetLanguageEnum.Portuguese :
						{
							Text = LResManager.GetString( UIPackage.Utils, "CharSetLangPortuguese" );
							break;
						}

						case IcrConst.CharSetLanguageEnum.Spanish :
						{
							Text = LResManager.GetString( UIPackage.Utils, "CharSetLangSpanish" );
							break;
						}
					} // end switch

					// The stored value equals the input code, so GetSelectedValue returns exactly
					// what was passed in.
					LComboBoxItem Item = new LComboBoxItem ((uint)LanguageValue, Text);
					m_Combobox.Items.Add(Item);
				}// end for each
			}// end if
		} // end Fill
	} // end LCharSetLangHelper

} // end Calbelia.Pen.Utils
