/*
 * Pairs a numeric value with display text; ToString returns the text, which a combo box shows for
 * the item.
 */
namespace Calbelia.Pen.Utils
{
	/// <summary>
	/// Helper class to customize Combobox items
	/// </summary>
	public class LComboBoxItem
	{
		/// <summary>
		/// Both fields are set only in the constructor, so an item never changes after creation.
		/// </summary>
		private uint	m_Value = 0x00;
		private string	m_Text = string.Empty;

		public LComboBoxItem (uint Value, string Text)
		{
			m_Value = Value;
			m_Text = Text;
		}

		public uint Value
		{
			get { return m_Value; }
		}

		public string Text
		{
			get 
			{
				return m_Text;
			}
		}

		public override string ToString()
		{
			return m_Text;
		}
	}
}
