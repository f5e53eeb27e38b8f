/*
 * Lets the user pick an application and a component type for one folder and, on OK, writes that
 * type to the library database through LibrariesData. The three data objects are created in the
 * Load handler, used by the populate methods and the OK handler, then disposed and nulled in
 * FormClosed, so those methods only work between load and close. Choosing an application refills
 * the component-type list for that application. SetResourceManager must be called before any
 * instance is constructed, because the constructor reads the static resource manager.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using VestLocalization;

namespace FenroVel;

public partial class EditComponentType
{
    private HyDrawGenData mvarHydGenData;
    private ComponentData mvarCompData;
    private LibrariesData mvarLibData;
    private int mvarFolderID;
    private string mvarCompType;
    private string mvarLibDatabasePath;
    private bool IsSubSystem;
    private static ResManager resManager;

    public static void SetResourceManager(ResManager oResourceManager)
    {
        resManager = oResourceManager;
    }

    public EditComponentType(int FolderID, string LibraryDatabasePath, bool oIsSubSystem)
    {
        InitializeComponent();
        mvarFolderID = FolderID;
        mvarLibDatabasePath = LibraryDatabasePath;
        IsSubSystem = oIsSubSystem;
        string b = Text;
        // Localizes the controls and the caption; the caption goes through a local because a
        // property cannot be passed by ref.
        resManager.UpdateFromResourceFile(this.Controls, ref b);
        Text = b;
    }

    private void populateApplication()
    {
        cmbApplication.Items.Clear();
        var appTable = mvarHydGenData.GetApplications();
        for (int i = 0, loopTo = appTable.Rows.Count - 1; i <= loopTo; i++)
            cmbApplication.Items.Add(appTable.Rows[i][0]);
        // Setting index 0 raises SelectedIndexChanged, which fills the component-type list for the
        // first application before Load fills it again.
        cmbApplication.SelectedIndex = 0;
    }

    private void populateComponentType()
    {
        cmbComponentType.Items.Clear();
        // The localized None entry is always item 0, so index 0 stays valid even when no types
        // come back.
        cmbComponentType.Items.Add(resManager.GetString("None"));
        DataTable compTable;
        // The subsystem filter is chosen by whether the database path contains the text SubSystem,
        // not by the flag passed to the constructor.
        if (mvarLibDatabasePath.Contains("SubSystem"))
            compTable = mvarCompData.GetComponentTypesWithSymbol(mvarHydGenData.GetApplicationID(cmbApplication.Text), true);
        else
            compTable = mvarCompData.GetComponentTypesWithSymbol(mvarHydGenData.GetApplicationID(cmbApplication.Text), false);
        if (compTable is not null && compTable.Rows.Count > 0)
        {
            for (int i = 0, loopTo1 = compTable.Rows.Count - 1; i <= loopTo1; i++)
                cmbComponentType.Items.Add(compTable.Rows[i][1].ToString());
        }

        try
        {
            cmbComponentType.SelectedIndex = 0;
        }
        catch (Exception ex)
        {
        }
    }

    private void EditComponentType_FormClosed(object sender, FormClosedEventArgs e)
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
        populateApplication();
        populateComponentType();
        if (IsSubSystem)
        {
            Text = resManager.GetString("EditSubsystemType");
            Label1.Text = resManager.GetString("SubSystemType");
        }
    }

    private void butOK_Click(object sender, EventArgs e)
    {
        // Saves whatever the type combo shows, which may be the None entry, for the folder ID
        // given to the constructor.
        mvarLibData.ChangeComponentType(mvarFolderID, cmbComponentType.Text);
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
