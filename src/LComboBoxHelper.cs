using System;
using System.Windows.Forms;

namespace Calbelia.Pen.Utils
{
	/// <summary>
	/// Abstract class generic for implementing generic method for associating RuleConst enum with corresponding combobox
	/// </summary>
	public abstract class LComboBoxHelper
	{
		/// <summary>
		/// This may be null, and every member then does nothing or returns 0.
		/// </summary>
		protected ComboBox m_Combobox = null;

		public LComboBoxHelper (ref ComboBox Combobox)
		{
			m_Combobox = Combobox;
		}

		public abstract void Fill ( uint[] Values );

		/// <summary>
		/// This matches on the item's value and sets Text rather than SelectedIndex, and an unknown
		/// value leaves the current selection unchanged.
		/// </summary>
		public void SetSelectedValue (uint Value)
		{
			if( null != m_Combobox )
			{
				for( int Index = 0; Index < m_Combobox.Items.Count; Index ++)
				{
					if( ((LComboBoxItem) m_Combobox.Items[Index]).Value == Value )
					{
						m_Combobox.Text = ((LComboBoxItem) m_Combobox.Items[Index]).Text;
						break;
					}
				} // end for
			} // fi
		} // end SetSelectedValue

		public void SetNoSelectedValue()
		{
			if( null != m_Combobox )
			{
				m_Combobox.SelectedIndex = -1;
			} // fi
		}

		/// <summary>
		/// With SelectedIndex at -1, which is what SetNoSelectedValue sets, this returns 0.
		/// </summary>
		public uint GetSelectedValue ()
		{
			uint Value = 0x00;
			
			if( null != m_Combobox && m_Combobox.SelectedIndex >= 0 )
			{
				LComboBoxItem Item = (LComboBoxItem) m_Combobox.Items[m_Combobox.SelectedIndex];
				Value = Item.Value;
			}

			return Value;
		} // end GetSelectedValue ()

	} // end LComboBoxHelper
} // end Calbelia.Pen.Utils
