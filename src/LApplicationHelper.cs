/*
 * Fills the combo box with one item per application value, each labelled with a localized string
 * from the Utils resource set.
 */
namespace Calbelia.Pen.Utils
{
	using System.Windows.Forms;

	public class LApplicationHelper : LComboBoxHelper
	{
		public LApplicationHelper( ref ComboBox Combobox ) : base( ref Combobox )
		{
		}
        
		public override void Fill( uint[] Values )
		{
			// Check the pointer
			if ( m_Combobox != null )
			{
				// Items are appended and never cleared, so a second call duplicates them; a null
				// Values array throws here.
				foreach ( uint uiValue in Values )
				{
					ExportConst.ApplicationEnum	Value		= (ExportConst.ApplicationEnum) uiValue;
					string						strLabel	= string.Empty;

					// A value outside these three cases is still added, with an empty label.
					switch( Value )
					{
						case ExportConst.ApplicationEnum.Nothing:
							strLabel	= LResManager.GetString( UIPackage.Utils, "Application_None" );
							break;
						case ExportConst.ApplicationEnum.Outlook:
							strLabel	= LResManager.GetString( UIPackage.Utils, "Application_MSOutlook" );
							break;
						case ExportConst.ApplicationEnum.Notes:
							strLabel	= LResManager.GetString( UIPackage.Utils, "Application_LotusNotes" );
							break;
					}

					LComboBoxItem Item = new LComboBoxItem( (uint) Value, strLabel );
					m_Combobox.Items.Add( Item );
				}
			}
		}
	}
}
