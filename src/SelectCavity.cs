using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace FenroVel
{
    /// <summary>
    /// Picks a cavity from the CavityName master list, and adds, renames and deletes cavities.
    /// Used for the CavityName property of models and of external ports.
    /// </summary>
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class SelectCavity : System.Windows.Forms.Form
    {
        public static void SetResourceManager(VestLocalization.ResManager oResourceManager)
        {
            resManager = oResourceManager;
        }

        /// <summary>
        /// resManager must be set through SetResourceManager before construction, or this throws.
        /// </summary>
        public SelectCavity()
        {
            InitializeComponent();
            string oRetMsg = this.Text;
            resManager.UpdateFromResourceFile(this.Controls, ref oRetMsg);
            this.Text = oRetMsg;
        }

        private ComponentData mvarComdata = null;
        private string mvarItemSelected;
        public string SelectedItem
        {
            get
            {
                return mvarItemSelected;
            }
        }

        private static VestLocalization.ResManager resManager;

        private void SelectCavity_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            mvarComdata?.Dispose();
            mvarComdata = null;
        }

        private void ManageCavities_Load(object sender, System.EventArgs e)
        {
            mvarComdata = new ComponentData("");
            populateCavities();
        }

        /// <summary>
        /// Lists every cavity, whatever category (DefinedBy) it has.
        /// </summary>
        private void populateCavities()
        {
            lsbValues.Items.Clear();
            var oValueTable = mvarComdata.GetCavities();
            if (oValueTable != null)
            {
                for (int iPtr = 0, loopTo = oValueTable.Rows.Count - 1; iPtr <= loopTo; iPtr++)
                    lsbValues.Items.Add(oValueTable.Rows[iPtr]["CavityName"]);
            }
        }

        /// <summary>
        /// A name already in the list is refused with a message.
        /// </summary>
        private bool IsCavityExists(string sName)
        {
            if (mvarComdata.IsCavityExists(sName))
            {
                Interaction.MsgBox(sName + " " + resManager.GetString("AlreadyExistEnterADifferentName"), MsgBoxStyle.ApplicationModal, this.Text);
                return true;
            }
            return false;
        }

        private void butAddNew_Click(object sender, System.EventArgs e)
        {
            if (IsCavityExists(txtPropertyName.Text))
                return;
            // Added here a cavity has no category; InsertCavity stores it as "Undefined".
            mvarComdata.InsertCavity(txtPropertyName.Text, string.Empty);
            // The list is sorted, so the new entry lands in alphabetical position.
            lsbValues.Items.Add(txtPropertyName.Text);
            txtPropertyName.Text = string.Empty;
        }

        private void butRename_Click(object sender, System.EventArgs e)
        {
            string sOldValue = Conversions.ToString(lsbValues.SelectedItem);
            if (IsCavityExists(txtPropertyName.Text))
                return;
            // The renamed cavity keeps its category.
            mvarComdata.UpdateCavityName(sOldValue, txtPropertyName.Text, mvarComdata.GetCavityCategory(sOldValue));
            lsbValues.Items.Remove(sOldValue);
            lsbValues.Items.Add(txtPropertyName.Text);
            txtPropertyName.Text = string.Empty;
        }

        private void butDelete_Click(object sender, System.EventArgs e)
        {
            string sValue = Conversions.ToString(lsbValues.SelectedItem);
            if (Interaction.MsgBox(resManager.GetString("AreYouSureYouWantToDeleteTheSelectedItem"), MsgBoxStyle.YesNo, this.Text) != MsgBoxResult.Yes)
                return;
            // DeleteCavity refuses, with its own message, a cavity that a model uses.
            if (mvarComdata.DeleteCavity(sValue))
            {
                lsbValues.Items.Remove(sValue);
                lsbValues.Text = string.Empty;
            }
        }

        private void butOK_Click(object sender, System.EventArgs e)
        {
            // The Text of a Simple-style combo box is its edit field, which holds the selected
            // item unless it was edited after selecting.
            mvarItemSelected = lsbValues.Text;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void txtCavityName_TextChanged(object sender, System.EventArgs e)
        {
            // Whitespace-only text disables Add and Rename. The value itself is not trimmed.
            butAddNew.Enabled = !string.IsNullOrEmpty(txtPropertyName.Text.Trim());
            butRename.Enabled = butAddNew.Enabled && lsbValues.SelectedItem is not null;
        }

        private void lsbItems_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            butOK.Enabled = lsbValues.SelectedItem is not null;
            butDelete.Enabled = butOK.Enabled;
            butRename.Enabled = butOK.Enabled && butAddNew.Enabled;
        }
    }
}
