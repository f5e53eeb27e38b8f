/*
 * Shows a dialog that lists the stored master values for one property, lets the user pick one or
 * add a new value, and returns the pick through SelectedItem. SetResourceManager must run before
 * the constructor, because the constructor and Load both use the shared resManager. Load creates
 * the data object, sets the title and fills the list. FormClosed disposes the data object. OK is
 * enabled only while a list item is selected, and Add New only while the text box holds non-blank
 * text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using VestLocalization;

namespace FenroVel
{
    [DesignerGenerated()]
    public partial class SelectSubSystemPropFromMaster : Form
    {
        private SubSystemsData mvarSubsystemData;
        private string mvarPropertyInternalName;
        private string mvarPropertyName;
        private string mvarItemSelected;
        /// <summary>
        /// Static, so one manager is shared by every instance of this dialog.
        /// </summary>
        private static ResManager resManager;

        public static void SetResourceManager(ResManager oResourceManager)
        {
            resManager = oResourceManager;
        }

        public string SelectedItem
        {
            get { return mvarItemSelected; }
        }

        private void ManageCavities_FormClosed(object sender, System.EventArgs e)
        {
            if (mvarSubsystemData is object)
            {
                mvarSubsystemData.Dispose();
                mvarSubsystemData = null;
            }
        }

        private void SelectSubSystemPropFromMaster_Load(object sender, System.EventArgs e)
        {
            // This data object lives from Load until FormClosed disposes it, and every data call
            // in the dialog goes through it.
            mvarSubsystemData = new FenroVel.SubSystemsData("", "", null, 0);
            mvarPropertyName = mvarSubsystemData.GetPropertyDisplayName(mvarPropertyInternalName);
            if (string.IsNullOrEmpty(mvarPropertyName))
            {
                mvarPropertyName = mvarPropertyInternalName;
            }
            // If the resource file has no entry for the name, the plain display name, or failing
            // that the internal name, goes into the title.
            if (string.IsNullOrEmpty(resManager.GetString(mvarPropertyName)))
            {
                this.Text = "  " + resManager.GetString("Select") + " " + mvarPropertyName;
            }
            else
            {
                this.Text = "  " + resManager.GetString("Select") + " " + resManager.GetString(mvarPropertyName);
            }
            PopulateCategoryList();
        }

        private void PopulateCategoryList()
        {
            System.Data.DataTable ValuesDT;
            // Only the first column of each returned row is shown in the list.
            ValuesDT = mvarSubsystemData.GetModelPropertyValues(mvarPropertyInternalName);

            lsbValues.Items.Clear();
            if (ValuesDT is object)
            {
                int i;
                var loopTo = ValuesDT.Rows.Count - 1;
                for (i = 0; i <= loopTo; i++)
                {
                    lsbValues.Items.Add(ValuesDT.Rows[i][0]);
                }
            }
        }

        public SelectSubSystemPropFromMaster(string PropertyInternalName)
        {
            InitializeComponent();




            mvarPropertyInternalName = PropertyInternalName;
            string strText = this.Text;
            // This localized title is replaced again in Load by the "Select <property>" text.
            resManager.UpdateFromResourceFile(this.Controls, ref strText);
            this.Text = strText;
        }

        private void lsbProperties_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (lsbValues.SelectedItem is null)
            {
                butOK.Enabled = false;
            }
            else
            {
                butOK.Enabled = true;
            }
        }

        private void butAddNew_Click(object sender, System.EventArgs e)
        {
            // An empty-string Tag means a new value to insert. Any other Tag is passed to the
            // update call as the value being replaced.
            if (Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectEqual(txtPropertyName.Tag, string.Empty, false))
            {
                mvarSubsystemData.InsertMasterPropertyValue(mvarPropertyInternalName, txtPropertyName.Text);
                lsbValues.Items.Add(txtPropertyName.Text);
                txtPropertyName.Text = string.Empty;
            }
            else
            {
                mvarSubsystemData.UpdateMasterPropertyValue(mvarPropertyInternalName, Microsoft.VisualBasic.CompilerServices.Conversions.ToString(txtPropertyName.Tag), txtPropertyName.Text);
                string tmpStr = txtPropertyName.Text;
                // Removes the list entry matching the currently selected text, then appends the
                // edited text at the end of the list.
                lsbValues.Items.Remove(lsbValues.Text);
                lsbValues.Items.Add(tmpStr);
            }
        }

        private void butOK_Click(object sender, System.EventArgs e)
        {
            // The list box Text is the text of the selected item, which is what SelectedItem later
            // returns.
            mvarItemSelected = lsbValues.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void butCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void txtPropertyName_TextChanged(object sender, System.EventArgs e)
        {
            // Trimming keeps Add New disabled for input made only of spaces.
            if (!string.IsNullOrEmpty(txtPropertyName.Text.Trim()))
            {
                butAddNew.Enabled = true;
            }
            else
            {
                butAddNew.Enabled = false;
            }
        }
    }
}
