/*
 * Edits the application and component type stored for one named symbol in a library database, and
 * can carry a changed type over to the models linked to that symbol. Load creates the three data
 * objects, fills both lists, then selects the symbol's current application and type read from the
 * database; FormClosed disposes them again. On OK, a changed type prompts the user about linked
 * models before the symbol record is updated. SetResourceManager must be called before
 * construction, because the constructor and handlers read the static resource manager.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using VestLocalization;

namespace FenroVel;

public partial class EditSymbolProperties
{
    private HyDrawGenData mvarHydGenData;
    private ComponentData mvarCompData;
    private LibrariesData mvarLibData;
    private int mvarLibraryID;
    private string mvarSymbolName;
    /// <summary>
    /// The symbol's type as loaded from the database; OK compares it with the new choice to decide
    /// whether to ask about linked models.
    /// </summary>
    private string mvarCompType;
    private string mvarLibDatabasePath;
    private bool IsSubSystem;
    private static ResManager resManager;

    public static void SetResourceManager(ResManager oResourceManager)
    {
        resManager = oResourceManager;
    }

    public EditSymbolProperties(string SymbolName, string LibraryDatabasePath, int LibraryID, bool oIsSubSystem)
    {
        InitializeComponent();
        mvarSymbolName = SymbolName;
        mvarLibDatabasePath = LibraryDatabasePath;
        mvarLibraryID = LibraryID;
        IsSubSystem = oIsSubSystem;
        string b = Text;
        resManager.UpdateFromResourceFile(this.Controls, ref b);
        Text = b;
    }

    private void populateApplication()
    {
        cmbApplication.Items.Clear();
        var compTable = mvarHydGenData.GetApplications();
        // No application is selected here, so the first populateComponentType call in Load looks
        // up the ID for an empty application name.
        for (int i = 0, loopTo1 = compTable.Rows.Count - 1; i <= loopTo1; i++)
            cmbApplication.Items.Add(compTable.Rows[i][0]);
    }

    private void populateComponentType()
    {
        cmbComponentType.Items.Clear();
        cmbComponentType.Items.Add(resManager.GetString("None"));
        var compTable = mvarCompData.GetComponentTypesWithSymbol(mvarHydGenData.GetApplicationID(cmbApplication.Text), IsSubSystem);
        if (compTable is not null && compTable.Rows.Count > 0)
        {
            for (int i = 0, loopTo1 = compTable.Rows.Count - 1; i <= loopTo1; i++)
                cmbComponentType.Items.Add(compTable.Rows[i][1].ToString());
        }
        try
        {
            // Tries to keep the loaded type; if it is null or not in the new list, the selection
            // stays empty after Clear and the check below falls back to index 0, the None entry.
            cmbComponentType.SelectedItem = mvarCompType;
        }
        catch (Exception ex)
        {
            cmbComponentType.SelectedIndex = 0;
        }
        if (cmbComponentType.SelectedItem is null)
            cmbComponentType.SelectedIndex = 0;
    }

    private void EditSymbolProperties_FormClosed(object sender, EventArgs e)
    {
        if (mvarCompData is not null)
        {
            mvarCompData.Dispose();
            mvarCompData = null;
        }

        if (mvarHydGenData is not null)
        {
            mvarHydGenData.Dispose();
            mvarHydGenData = null;
        }

        if (mvarLibData is not null)
        {
            mvarLibData.Dispose();
            mvarLibData = null;
        }
    }

    private void EditSymbolProperties_Load(object sender, EventArgs e)
    {
        mvarHydGenData = new HyDrawGenData("", null, 0);
        mvarCompData = new ComponentData("", null, 0);
        mvarLibData = new LibrariesData(mvarLibDatabasePath, string.Empty, null, 0);
        if (IsSubSystem)
        {
            Text = resManager.GetString("EditSubSystemType");
            LblCompType.Text = resManager.GetString("SubSystemType");
        }

        populateApplication();
        populateComponentType();
        var sptable = mvarLibData.GetSymbolDetailsByDrawingName(mvarSymbolName);
        if (sptable is not null && sptable.Rows.Count > 0)
        {
            try
            {
                // Selecting the application raises SelectedIndexChanged and rebuilds the type list
                // while mvarCompType is still unset, so the next two lines read the stored type
                // and select it only afterwards.
                cmbApplication.SelectedItem = mvarHydGenData.GetApplicationName(Conversions.ToInteger(sptable.Rows[0]["ApplicationID"].ToString()));
                mvarCompType = mvarCompData.GetCompTypeFromCompTypeID(Conversions.ToInteger(sptable.Rows[0]["ComponentTypeID"].ToString()));
                cmbComponentType.SelectedItem = mvarCompType;
            }
            catch (Exception ex)
            {
            }
        }
    }

    private void butOK_Click(object sender, EventArgs e)
    {
        // Stops here, leaving the dialog open, when no type text is shown.
        if (string.IsNullOrEmpty(cmbComponentType.Text.Trim()))
        {
            Interaction.MsgBox(resManager.GetString("SelectComponentType_Msg"), MsgBoxStyle.ApplicationModal | MsgBoxStyle.OkOnly, Text);
            return;
        }

        // Only a change of type, compared after trimming with a null stored type treated as empty,
        // leads to the linked-model prompt.
        if (((mvarCompType ?? "").Trim() ?? "") != (cmbComponentType.Text.Trim() ?? ""))
        {
            var dtComponents = mvarCompData.GetModelDataLinkedToSymbol(mvarSymbolName, mvarLibraryID);
            if (dtComponents is not null && dtComponents.Rows.Count > 0)
            {
                string strMessage;
                // Singular and plural wording differ; for three linked rows the message is the
                // ThereAre text, then 3, then the ModelsLinkedToTheSymbol text.
                if (dtComponents.Rows.Count == 1)
                {
                    strMessage = resManager.GetString("ThereIsOneModelLinkedToTheSymbol");
                    strMessage += Environment.NewLine + resManager.GetString("DoYouWantToUpdateThePropertiesOfTheLinkedModel");
                }
                else
                {
                    strMessage = resManager.GetString("ThereAre") + " " + dtComponents.Rows.Count.ToString() + " " + resManager.GetString("ModelsLinkedToTheSymbol");
                    strMessage += Environment.NewLine + resManager.GetString("DoYouWantToUpdateThePropertiesOfTheLinkedModels");
                }

                var dr = Interaction.MsgBox(strMessage, MsgBoxStyle.YesNoCancel, Text);
                // Cancel returns with the dialog open and nothing saved; No skips the model
                // updates but still saves the symbol below.
                if (dr == MsgBoxResult.Cancel)
                    return;
                if (dr == MsgBoxResult.Yes)
                {
                    // Both IDs are looked up once from the chosen names, then written to every
                    // linked model by its ModelCodeID.
                    int appID = mvarHydGenData.GetApplicationID(cmbApplication.Text);
                    int compTypeID = mvarCompData.GetCompTypeIDFromCompType(cmbComponentType.Text, appID);
                    int i, loopTo = dtComponents.Rows.Count - 1;
                    for (i = 0; i <= loopTo; i++)
                    {
                        int modelCodeID = Conversions.ToInteger(dtComponents.Rows[i]["ModelCodeID"]);
                        mvarCompData.UpdateComponentCompType(modelCodeID, compTypeID);
                        mvarCompData.UpdateComponentApplicationID(modelCodeID, appID);
                    }
                }
            }
        }

        mvarLibData.UpdateSymbolPropery(mvarSymbolName, cmbComponentType.Text, cmbApplication.Text, false);
        Close();
    }

    private void butCancel_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void cmbApplication_SelectedIndexChanged(object sender, EventArgs e)
    {
        populateComponentType();
    }
}
