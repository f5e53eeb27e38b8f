/*
 * Dialog whose checkboxes pick which linked items go into an Excel export; captions are localized,
 * and Accessory Model Code forces Symbol Name on.
 */
using System;
using System.Windows.Forms;
using VestLocalization;

namespace FenroVel
{
    public partial class ExportToExcelLinkedItems : Form
    {
        private ResManager resManager;

        public ExportToExcelLinkedItems()
        {
            resManager = new ResManager();
            InitializeComponent();
            // Localization runs after InitializeComponent so the controls exist; the title goes by
            // ref and is written back to Text.
            string title = Text;
            resManager.UpdateFromResourceFile(Controls, ref title);
            Text = title;
        }

        private void ExportToExcelLinkedItems_Load(object sender, EventArgs e)
        {
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = ((Button)sender).DialogResult;
            Close();
        }

        /// <summary>
        /// Checking Accessory Model Code ticks and locks Symbol Name; unchecking clears Symbol
        /// Name, even if ticked before, and unlocks it.
        /// </summary>
        private void chkLinkedAccryModelCode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkLinkedAccryModelCode.CheckState == CheckState.Checked)
            {
                chkLinkedSymolName.Checked = true;
                chkLinkedSymolName.Enabled = false;
                return;
            }
            chkLinkedSymolName.Checked = false;
            chkLinkedSymolName.Enabled = true;
        }
    }
}
