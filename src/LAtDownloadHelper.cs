/*
 * Fills a combo box with download-action choices. Each uint in the given array is cast to the
 * action enum and paired with a localized label from the Utils resources. It is then added as an
 * item that keeps its numeric value.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace Calbelia.Pen.Utils
{
    public class LAtDownloadHelper : LComboBoxHelper
    {
        public LAtDownloadHelper(ref System.Windows.Forms.ComboBox Combobox)
        : base(ref Combobox) { }

        public override void Fill(uint[] Values)
        {
            // When m_Combobox is null the call adds nothing and raises no error.
            if (m_Combobox != null)
            {
                foreach (uint item in Values)
                {
                    SynchronizerConst.AtDownloadActionEnum e = (SynchronizerConst.AtDownloadActionEnum)item;
                    string s = String.Empty;
                    switch (e)
                    {
                        case SynchronizerConst.AtDownloadActionEnum.MoveDocs:
                            s = LResManager.GetString(UIPackage.Utils, "AtDownload_Move");
                            break;
                        case SynchronizerConst.AtDownloadActionEnum.CopyDocs:
                            s = LResManager.GetString(UIPackage.Utils, "AtDownload_Copy");
                            break;
                        // Values other than MoveDocs and CopyDocs still produce an item, but its
                        // label stays String.Empty.
                        default:
                            break;
                    }
                    LComboBoxItem cbItem = new LComboBoxItem((uint)e, s);
                    m_Combobox.Items.Add(cbItem);
                }
            }

        }
    }
}
