/*
 * Lets the user pick a manufacturer from the stored values of the "Manufacturer" property, and add
 * or rename those values. Load opens a ComponentData object and fills a sorted, always-open combo
 * box. Add New inserts or renames through that object, OK copies the box's text into SelectedItem,
 * and closing the form disposes the data object. The title keeps the localized designer text.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace FenroVel
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class SelectManufacturer : System.Windows.Forms.Form
    {
        /// <summary>
        /// Must be called before the constructor runs, since it localizes through this shared
        /// manager.
        /// </summary>
        public static void SetResourceManager(VestLocalization.ResManager oResourceManager)
        {
            resManager = oResourceManager;
        }

        public SelectManufacturer()
        {
            InitializeComponent();
            string oRetMsg = this.Text;
            resManager.UpdateFromResourceFile(this.Controls, ref oRetMsg);
            this.Text = oRetMsg;
        }

        /// <summary>
        /// Created in Load and disposed in FormClosed, so data calls are valid only while the form
        /// is open.
        /// </summary>
        private ComponentData mvarComdata = null;
        /// <summary>
        /// Set only by OK; Cancel closes the dialog through its DialogResult and leaves this null.
        /// </summary>
        private string mvarItemSelected;
        public string SelectedItem
        {
            get
            {
                return mvarItemSelected;
            }
        }

        private static VestLocalization.ResManager resManager;
        /// <summary>
        /// Fixed property name under which manufacturers are read, checked, inserted and renamed.
        /// </summary>
        private string mvarPropertyInternalName = "Manufacturer";

        private void SelectCavity_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            mvarComdata.Dispose();
            mvarComdata = null;
        }

        private void SelectManufacturer_Load(object sender, System.EventArgs e)
        {
            mvarComdata = new ComponentData("");
            populateManufacturer();
        }

        private void populateManufacturer()
        {
            lsbValues.Items.Clear();
            // Takes each row's first column; the box is Sorted, so display order comes from the
            // control, not the table.
            var oValueTable = mvarComdata.GetModelPropertyValues(mvarPropertyInternalName);
            lsbValues.Items.Clear();
            if (oValueTable != null)
            {
                for (int iPtr = 0, loopTo = oValueTable.Rows.Count - 1; iPtr <= loopTo; iPtr++)
                    lsbValues.Items.Add(oValueTable.Rows[iPtr][0]);
            }

        }

        private void butAddNew_Click(object sender, System.EventArgs e)
        {
            // A null Tag equals the empty string under Visual Basic comparison, so typed names are
            // inserted until a double-click puts an existing value in Tag.
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(txtPropertyName.Tag, string.Empty, false)))
            {
                // The value is checked and stored as typed (the data calls quote it themselves).
                if (mvarComdata.IsMasterPropertyValueExists(mvarPropertyInternalName, txtPropertyName.Text))
                {
                    Interaction.MsgBox(txtPropertyName.Text + " " + resManager.GetString("AlreadyExistEnterADifferentName"), MsgBoxStyle.ApplicationModal, this.Text);
                    return;
                }
                mvarComdata.InsertMasterPropertyValue(mvarPropertyInternalName, txtPropertyName.Text);
                lsbValues.Items.Add(txtPropertyName.Text);
                txtPropertyName.Text = string.Empty;
            }
            else
            {
                // Renames the value held in Tag to the typed text in storage, then replaces the
                // box's current entry with the new name.
                mvarComdata.UpdateMasterPropertyValue(mvarPropertyInternalName, Conversions.ToString(txtPropertyName.Tag), txtPropertyName.Text);
                var sOldValue = txtPropertyName.Text;
                lsbValues.Items.Remove(lsbValues.Text);
                lsbValues.Items.Add(sOldValue);
            }

        }

        private void butOK_Click(object sender, System.EventArgs e)
        {
            mvarItemSelected = lsbValues.Text;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void txtCavityName_TextChanged(object sender, System.EventArgs e)
        {
            // Whitespace-only names keep Add New disabled.
            if (!string.IsNullOrEmpty(txtPropertyName.Text.Trim()))
                butAddNew.Enabled = true;
            else
                butAddNew.Enabled = false;
        }

        private void lsbItems_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // OK is enabled only while an entry is selected.
            if (lsbValues.SelectedItem is null)
            {
                butOK.Enabled = false;
            }
            else
            {
                butOK.Enabled = true;
            }

        }
    }
}
