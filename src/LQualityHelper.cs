/*
 * Fills a combo box with export quality choices. Each resolution number becomes an LComboBoxItem
 * whose label comes from the Utils resource package, in the order the values were given. Items are
 * only appended, never cleared, so calling Fill twice leaves both sets in the box.
 */
namespace Calbelia.Pen.Utils
{
	using System.Windows.Forms;

	public class LQualityHelper : LComboBoxHelper
	{
		public LQualityHelper( ref ComboBox Combobox ) : base( ref Combobox )
		{
		}
        
		/// <summary>
		/// Values are ResolutionEnum numbers (0, 72, 150, 300). Any other value is added with an
		/// empty label.
		/// </summary>
		public override void Fill( uint[] Values )
		{
			// Check the pointer
			if ( m_Combobox != null )
			{
				foreach ( uint uiValue in Values )
				{
					// The cast accepts any number. For example, 100 matches no case below, keeps
					// the empty label and is still added with its value.
					ExportConst.ResolutionEnum	Value		= (ExportConst.ResolutionEnum) uiValue;
					string						strLabel	= string.Empty;

					switch( Value )
					{
						case ExportConst.ResolutionEnum.AskMe:
							strLabel	= LResManager.GetString( UIPackage.Utils, "Quality_ask" );
							break;
						case ExportConst.ResolutionEnum.Web:
							strLabel	= LResManager.GetString( UIPackage.Utils, "Quality_web" );
							break;
						case ExportConst.ResolutionEnum.Fax:
							strLabel	= LResManager.GetString( UIPackage.Utils, "Quality_fax" );
							break;
						case ExportConst.ResolutionEnum.Best:
							strLabel	= LResManager.GetString( UIPackage.Utils, "Quality_best" );
							break;
					}

					LComboBoxItem Item = new LComboBoxItem( (uint) Value, strLabel );
					m_Combobox.Items.Add( Item );
				}
			}
		}
	}
}
