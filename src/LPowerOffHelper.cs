/*
 * Fills a combo box with auto power-off choices. Each uint in the given array is cast to the
 * power-off enum and paired with a localized label from the Utils resources. It is then added as
 * an item holding that number.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace Calbelia.Pen.Utils
{
    public class LPowerOffHelper : LComboBoxHelper
    {
        public LPowerOffHelper(ref System.Windows.Forms.ComboBox Combobox)
        : base(ref Combobox) { }

        public override void Fill(uint[] Values)
        {
            // When m_Combobox is null nothing is added.
            if (m_Combobox != null)
            {
                foreach (uint item in Values)
                {
                    SynchronizerConst.AutoPowerOffEnum e = (SynchronizerConst.AutoPowerOffEnum)item;
                    string s = String.Empty;
                    switch (e)
                    {
                        case SynchronizerConst.AutoPowerOffEnum.Disabled:
                            s = LResManager.GetString(UIPackage.Utils, "Poweroff_zero");
                            break;
                        case SynchronizerConst.AutoPowerOffEnum.Thirty:
                            s = LResManager.GetString(UIPackage.Utils, "Poweroff_thirty");
                            break;
                        case SynchronizerConst.AutoPowerOffEnum.Sixty:
                            s = LResManager.GetString(UIPackage.Utils, "Poweroff_sixty");
                            break;
                        // Any value other than Disabled, Thirty or Sixty still becomes an item,
                        // with an empty label.
                        default:
                            break;
                    }
                    // The item stores the enum cast back to uint, so the stored value equals the
                    // input number even when the label is empty.
                    LComboBoxItem cbItem = new LComboBoxItem((uint)e, s);
                    m_Combobox.Items.Add(cbItem);
                }
            }

        }
    }
}
