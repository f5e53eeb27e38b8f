/*
 * Lets the user pick one value of a model property from a master list, and add or rename values in
 * that list. The constructor stores the property's internal name and localizes the controls. Load
 * opens a ComponentData object, titles the form with the property's display name and fills the
 * list. OK copies the list's current text into SelectedItem, and closing the form disposes the
 * data object.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace FenroVel
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class SelectFromMasterList : System.Windows.Forms.Form
    {
        /// <summary>
        /// SetResourceManager must have run before any instance is built, because the constructor
        /// passes the controls and title through the shared resManager.
        /// </summary>
        public SelectFromMasterList(string PropertyInternalName)
        {
            InitializeComponent();
            mvarPropertyInternalName = PropertyInternalName;
            string oRetMsg = this.Text;
            resManager.UpdateFromResourceFile(this.Controls, ref oRetMsg);
            this.Text = oRetMsg;
        }

        public static void SetResourceManager(VestLocalization.ResManager oResourceManager)
        {
            resManager = oResourceManager;
        }

        /// <summary>
        /// Lives from Load to FormClosed; the handlers' data calls need it.
        /// </summary>
        private ComponentData mvarComdata;
        private bool mvarUpdatingList;
        private string mvarPropertyInternalName;
        private string mvarPropertyName;
        /// <summary>
        /// Stays null unless OK was clicked, so a cancelled dialog leaves SelectedItem null.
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

        private void SelectFromMasterList_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            if (!(mvarComdata == null))
            {
                mvarComdata.Dispose();
                mvarComdata = null;
            }
        }

        private void ManageCavities_Load(object sender, EventArgs e)
        {
            mvarComdata = new ComponentData("");
            mvarPropertyName = mvarComdata.GetPropertyDisplayname(mvarPropertyInternalName);
            // Replaces the title localized in the constructor; for example a "Select" string of
            // "Select" and a display name of "Color" give "  Select Color".
            this.Text = ("  " + resManager.GetString("Select") + " " + mvarPropertyName);
            PopulateCategoryList();
        }

        private void PopulateCategoryList()
        {
            // Takes each row's first column; a null table leaves the list empty because it was
            // cleared first.
            System.Data.DataTable oValueTable = mvarComdata.GetModelPropertyValues(mvarPropertyInternalName);
            lsbValues.Items.Clear();
            if (oValueTable != null)
            {
                var loopTo = oValueTable.Rows.Count - 1;
                for (int iPtr = 0; iPtr <= loopTo; iPtr++)
                    lsbValues.Items.Add(oValueTable.Rows[iPtr][0]);
            }

        }

        /// <summary>
        /// OK is enabled only while a list item is selected.
        /// </summary>
        private void lsbProperties_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lsbValues.SelectedItem == null)
            {
                butOK.Enabled = false;
            }
            else
            {
                butOK.Enabled = true;
            }

        }

        private void butAddNew_Click(object sender, EventArgs e)
        {
            // An unset Tag (null) equals the empty string under Visual Basic comparison, so typed
            // names are inserted; a double-click stores the clicked value in Tag and makes this a
            // rename.
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(txtPropertyName.Tag, string.Empty, false)))
            {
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
                // Renames the stored value from the Tag to the typed text, then swaps the selected
                // entry in the list for the new name.
                mvarComdata.UpdateMasterPropertyValue(mvarPropertyInternalName, Conversions.ToString(txtPropertyName.Tag), txtPropertyName.Text);
                var oldvalue = txtPropertyName.Text;
                lsbValues.Items.Remove(lsbValues.Text);
                lsbValues.Items.Add(oldvalue);
            }

        }

        private void butOK_Click(object sender, EventArgs e)
        {
            mvarItemSelected = lsbValues.Text;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void butCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtPropertyName_TextChanged(object sender, EventArgs e)
        {
            // A name of only spaces, such as "  ", keeps Add New disabled.
            if (!string.IsNullOrEmpty(txtPropertyName.Text.Trim()))
                butAddNew.Enabled = true;
            else
                butAddNew.Enabled = false;
        }
    }
}
