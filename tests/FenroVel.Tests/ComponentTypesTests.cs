/*
 * Drives the component-type, property, display-format and unit screens the way a user would,
 * through their public controls and, in places, their private handlers. It then reads what was
 * stored back through ComponentData or HyDrawGenData. Before any form is built, the constructor
 * selects the Access database through the shared Library fixture and installs a new ResManager
 * through Program.SetResourceManagers. Shown, Invoke and Column are the helpers the tests build
 * on. Most tests open their own ComponentData to check what the forms saved.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using HyDrawSystem.Utilities;
using VestLocalization;
using Xunit;

namespace FenroVel.Tests
{
	/// <summary>Jobs 3-8: component types and their model, design and display properties, and units.</summary>
	public class ComponentTypesTests : IClassFixture<Library>
	{
		/// <summary>
		/// xUnit creates a new instance of this class for each test, so UseAccess and the resource
		/// manager are applied again before every test.
		/// </summary>
		public ComponentTypesTests(Library library)
		{
			library.UseAccess();
			Program.SetResourceManagers(new ResManager());
		}

		/// <summary>
		/// Show runs the form's Load handlers, and DoEvents then processes pending window messages
		/// before the test touches any control. The same form is returned so it can sit directly in
		/// a using statement.
		/// </summary>
		private static T Shown<T>(T form) where T : Form
		{
			form.Show();
			Application.DoEvents();
			return form;
		}

		/// <summary>
		/// Calls a private instance handler by name with a null sender and EventArgs.Empty. A
		/// misspelt name makes GetMethod return null, and the call then fails with a
		/// NullReferenceException.
		/// </summary>
		private static void Invoke(object target, string handler)
		{
			target.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, new object[] { null, EventArgs.Empty });
		}

		/// <summary>
		/// Reads one column of every row, in row order, as strings; a DBNull cell becomes an empty
		/// string. Order-sensitive assertions can therefore compare the stored order directly.
		/// </summary>
		private static string[] Column(DataTable table, string name) => table.Rows.Cast<DataRow>().Select(row => row[name].ToString()).ToArray();

		[Fact]
		public void DefineComponentTypes_AddsTypes_SavesAttachedProperties_AndSavesAsNew()
		{
			using (var form = Shown(new DefineComponentTypes(true)))
			using (var data = new ComponentData(""))
			{
				// Two Add New clicks produce New Component Type 0 and New Component Type 1. The
				// count of 2 and the later list of names rely on those two entries.
				form.txtSearchCompType.Text = "New Component";
				form.tbsAddNew.PerformClick();
				form.tbsAddNew.PerformClick();
				Assert.Equal(2, form.lbComponentTypes.Items.Count);
				form.lbComponentTypes.SelectedItem = "New Component Type 0";
				var editor = form.ComponentTypeControl1;
				Assert.Equal("New Component Type 0", editor.TxtName.Text);
				editor.TxtName.Text = "Gear Pump";
				editor.cmbGroup.SelectedItem = "Pump";
				editor.lbModelProperties.Items.AddRange(new object[] { "Part Number", "Cost" });
				// IsAnyChange must already be true from the name, group and list edits, before
				// anything is saved.
				Assert.True(editor.IsAnyChange());
				form.tbsSave.PerformButtonClick();
				Assert.Contains("Gear Pump", form.lbComponentTypes.Items.Cast<string>());
				// Model properties added in the editor come after the four the saved type starts
				// with. That gives Model Code, Base Model, Manufacturer, Description, then Part
				// Number and Cost.
				Assert.Equal(new[] { "Model Code", "Base Model", "Manufacturer", "Description", "Part Number", "Cost" }, Column(data.GetComponentModelProperties("Gear Pump", 1), "DisplayName"));
				Assert.Equal("Pump", data.GetComponentTypeGroupName("Gear Pump", 1, true));

				// Save As New stores the edited copy. The renamed Vane Pump drops Part Number and
				// keeps Cost last, while Gear Pump keeps all six rows. The unsaved New Component
				// Type 1 stays, giving the sorted list Gear Pump, New Component Type 1, Vane Pump.
				form.lbComponentTypes.SelectedItem = "Gear Pump";
				editor.TxtName.Text = "Vane Pump";
				editor.lbModelProperties.Items.Remove("Part Number");
				form.tsmSaveAsNewComponentType.PerformClick();
				Assert.Equal(new[] { "Gear Pump", "New Component Type 1", "Vane Pump" }, form.lbComponentTypes.Items.Cast<string>().ToArray());
				Assert.Equal("Cost", Column(data.GetComponentModelProperties("Vane Pump", 1), "DisplayName").Last());
				Assert.Equal(6, data.GetComponentModelProperties("Gear Pump", 1).Rows.Count);
				Assert.True(data.CompTypeExists("Vane Pump", 1));
				form.Dispose();
			}
		}

		[Fact]
		public void AddNewComponentType_StoresAnAccessoryType_WithoutSymbol_AndItsDesignProperty()
		{
			using (var data = new ComponentData(""))
			{
				data.InsertDesignProperty("Text");
				// The newest design property is taken as the last DisplayName of
				// GetDesignProperties, so this relies on the inserted row coming last.
				string designProperty = Column(data.GetDesignProperties(), "DisplayName").Last();
				// With true as its second argument, the dialog offers the Seal group but not Pump.
				// The type it saves is one that HasSymbol reports as having no symbol. Its group
				// is read back with false as the third argument of GetComponentTypeGroupName,
				// where the pump type above used true.
				using (var form = Shown(new AddNewComponentType(1, true, false)))
				{
					var editor = form.ComponentTypeControl1;
					Assert.Contains("Seal", editor.cmbGroup.Items.Cast<string>());
					Assert.DoesNotContain("Pump", editor.cmbGroup.Items.Cast<string>());
					editor.TxtName.Text = "O-Ring";
					editor.cmbGroup.SelectedItem = "Seal";
					editor.lbDesignProperties.Items.Add(designProperty);
					form.butOK.PerformClick();
					Assert.Equal(DialogResult.OK, form.DialogResult);
				}
				int id = data.GetCompTypeIDFromCompType("O-Ring", 1);
				Assert.False(data.HasSymbol(id));
				Assert.Equal("Seal", data.GetComponentTypeGroupName("O-Ring", 1, false));
				Assert.Equal(new[] { designProperty }, Column(data.GetComponentDesignProperties("O-Ring", 1), "DisplayName"));
			}
		}

		[Fact]
		public void ComponentModelProperties_NewProperty_IsSavedAsANumberWithItsUnitCategory()
		{
			using (var form = Shown(new ComponentModelProperties()))
			using (var data = new ComponentData(""))
			{
				form.tsbNewModelProp.PerformClick();
				form.TxtModelPropName.Text = "Displacement Volume";
				form.cmbModelPropDataType.Text = "Number";
				form.cmbModelPropUnitCategory.Text = "Displacement";
				// Choosing Number with the Displacement unit category is expected to store data
				// type ID 2. A freshly saved property must not yet count as used.
				form.tsbSaveModelProp.PerformClick();
				int id = data.GetPropertyID("Displacement Volume");
				Assert.True(id > 0);
				Assert.Equal(2, data.GetPropertyDataTypeID(id));
				Assert.False(data.IsPropertyUsed(id));
				form.Dispose();
			}
		}

		[Fact]
		public void ComponentDesignProperties_NewProperty_IsSavedUnderItsName_AndAssignedToAType()
		{
			using (var data = new ComponentData(""))
			{
				// The type exists before the assignment dialog is built, so its checked list holds
				// Relief Valve. If the item were absent, IndexOf would return -1 and
				// SetItemChecked would throw.
				data.InsertComponentType("Relief Valve", 5, "V", true, 1, false);
				using (var form = Shown(new ComponentDesignProperties()))
				{
					Invoke(form, "tbsAddNew_Click");
					form.txtDesignPropName.Text = "Set Pressure";
					form.tbsSaveDesignProp.PerformClick();
					form.Dispose();
				}
				int id = data.GetDesignPropertyID("Set Pressure");
				Assert.True(id > 0);
				// The first argument is true here, with a design property ID. The model-property
				// assignment tests below pass false, the ID of Cost and a fourth argument of true.
				using (var assign = Shown(new AssignPropertyToComponentType(true, id, false)))
				{
					assign.chkListComponentType.SetItemChecked(assign.chkListComponentType.Items.IndexOf("Relief Valve"), true);
					assign.butOK.PerformClick();
				}
				Assert.True(data.IsDesignPropertyUsed(id));
				Assert.Contains("Set Pressure", Column(data.GetComponentDesignProperties("Relief Valve", 1), "DisplayName"));
			}
		}

		[Fact]
		public void ComponentDesignProperties_AnUnsavedEditIsOfferedForSavingOnTheNextNew_AndAnUneditedRowAsksNothing()
		{
			using (var form = Shown(new ComponentDesignProperties()))
			using (var data = new ComponentData(""))
			{
				Invoke(form, "tbsAddNew_Click");
				// Answering runs a click while the given answer is supplied to the form. Its
				// result is expected to be 0 for a second Add New on an unedited row, and 1 once a
				// name has been typed. The Yes answer leaves Orifice Size saved.
				Assert.Equal(0, ExternalPortsTests.Answering(DialogResult.Yes, form, () => Invoke(form, "tbsAddNew_Click")));
				form.txtDesignPropName.Text = "Orifice Size";
				Assert.Equal(1, ExternalPortsTests.Answering(DialogResult.Yes, form, () => Invoke(form, "tbsAddNew_Click")));
				Assert.True(data.GetDesignPropertyID("Orifice Size") > 0);
				form.Dispose();
			}
		}

		[Fact]
		public void AssignPropertyToComponentType_TickingAnotherTypeAfterChoosingAPropertyToGoBelow_StillLinksBothTypes()
		{
			using (var data = new ComponentData(""))
			{
				data.InsertComponentType("Shuttle Valve A", 7, "S", true, 1, false);
				data.InsertComponentType("Shuttle Valve B", 7, "S", true, 1, false);
				int cost = data.GetPropertyID("Cost");
				using (var assign = Shown(new AssignPropertyToComponentType(false, cost, false, true)))
				{
					assign.chkListComponentType.SetItemChecked(assign.chkListComponentType.Items.IndexOf("Shuttle Valve A"), true);
					assign.lbProperties.SelectedItem = "Base Model";
					assign.rbBelowSelProp.Checked = true;
					// B is ticked only after Base Model and the Below option are chosen, and it
					// must still be linked just like A, which was ticked before.
					assign.chkListComponentType.SetItemChecked(assign.chkListComponentType.Items.IndexOf("Shuttle Valve B"), true);
					assign.butOK.PerformClick();
				}
				Assert.True(data.IsPropertyLinkedToComponentType("Shuttle Valve A", cost, 1));
				Assert.True(data.IsPropertyLinkedToComponentType("Shuttle Valve B", cost, 1));
			}
		}

		[Fact]
		public void AssignPropertyToComponentType_LinksAModelPropertyBelowTheChosenOne_AndUnlinksAnUntickedType()
		{
			using (var data = new ComponentData(""))
			{
				data.InsertComponentType("Check Valve A", 7, "C", true, 1, false);
				data.InsertComponentType("Check Valve B", 7, "C", true, 1, false);
				int cost = data.GetPropertyID("Cost");
				using (var assign = Shown(new AssignPropertyToComponentType(false, cost, false, true)))
				{
					assign.chkListComponentType.SetItemChecked(assign.chkListComponentType.Items.IndexOf("Check Valve A"), true);
					assign.lbProperties.SelectedItem = "Base Model";
					assign.rbBelowSelProp.Checked = true;
					assign.butOK.PerformClick();
				}
				// Linking below Base Model places Cost right after it, so the order becomes Model
				// Code, Base Model, Cost, Manufacturer, Description. Check Valve B, never ticked,
				// stays unlinked.
				Assert.Equal(new[] { "Model Code", "Base Model", "Cost", "Manufacturer", "Description" }, Column(data.GetComponentModelProperties("Check Valve A", 1), "DisplayName"));
				Assert.False(data.IsPropertyLinkedToComponentType("Check Valve B", cost, 1));
				// Reopening the dialog with A unticked and pressing OK must remove the link it
				// already has.
				using (var assign = Shown(new AssignPropertyToComponentType(false, cost, false, true)))
				{
					assign.chkListComponentType.SetItemChecked(assign.chkListComponentType.Items.IndexOf("Check Valve A"), false);
					assign.butOK.PerformClick();
				}
				Assert.False(data.IsPropertyLinkedToComponentType("Check Valve A", cost, 1));
			}
		}

		[Fact]
		public void DisplayFormat_WithAModelAndADesignProperty_IsSaved_EditedAndAssigned()
		{
			using (var data = new ComponentData(""))
			{
				data.InsertComponentType("Flow Valve X", 6, "F", true, 1, false);
				string designProperty = data.InsertDesignProperty("Text");
				int designID = data.GetDesignPropertyID(Column(data.GetDesignProperties(), "DisplayName").Last());
				using (var form = Shown(new DisplayProperties(EnumItemType.Component_Type)))
				{
					var editor = form.DisplayPropertyControl;
					// After Add New, the editor is pointed at the new row with ID 0. Later, the
					// stored format is shown again under its real ID.
					form.tbsAddNew.PerformClick();
					editor.ShowDisplayProperty("New Display Format", 0);
					editor.TxtDisplayName.Text = "Valve Label";
					editor.txtProp1.Text = "Model Code";
					// Each slot carries its property ID in the text box Tag. The select button's
					// Tag tells whether that ID is a design property: false for Model Code in slot
					// 1, true for slot 2, whose text is just x.
					editor.txtProp1.Tag = data.GetPropertyID("Model Code");
					editor.butSelProp1.Tag = false;
					editor.txtProp2.Text = "x";
					editor.txtProp2.Tag = designID;
					editor.butSelProp2.Tag = true;
					editor.txtProp2Prefix.Text = "D=";
					Assert.True(editor.SaveProperty());
					int id = data.GetDisplayPropertyID("Valve Label");
					// Saving writes one info row per filled slot, numbered 1 and 2, and the D=
					// prefix lands on the second row.
					Assert.Equal(new[] { "1", "2" }, Column(data.GetDisplayPropertyInfo(id), "PropIndex"));
					Assert.Equal("D=", data.GetDisplayPropertyInfo(id).Rows[1]["Prefix"]);

					editor.ShowDisplayProperty("Valve Label", id);
					Assert.Equal("D=", editor.txtProp2Prefix.Text);
					// Emptying slot 2 and saving again must delete that info row, not keep an
					// empty one.
					editor.txtProp2.Text = string.Empty;
					Assert.True(editor.SaveProperty());
					Assert.False(data.DisplayPropertyInfoExist(id, 2));
					form.Dispose();
				}
				int displayID = data.GetDisplayPropertyID("Valve Label");
				using (var assign = Shown(new AssignDisplayPropertyToComponentType(displayID, false)))
				{
					assign.chkListComponentType.SetItemChecked(assign.chkListComponentType.Items.IndexOf("Flow Valve X"), true);
					assign.butOK.PerformClick();
				}
				// The link made by ticking Flow Valve X is checked by the type's ID, not its name.
				Assert.True(data.IsDisplayPropertyLinkedToComponentType(data.GetCompTypeIDFromCompType("Flow Valve X", 1), displayID));
			}
		}

		[Fact]
		public void SelectPropertyToDisplay_ListsOnlyPropertiesAvailableForDisplay_AndOffersNoneOnlyForSlotsThatMayBeEmptied()
		{
			using (var form = Shown(new ComponentModelProperties()))
			{
				// The two model properties differ only in their display flag: Bore Size may be
				// displayed and Rod Size may not.
				foreach (var (name, display) in new[] { ("Bore Size", true), ("Rod Size", false) })
				{
					form.tsbNewModelProp.PerformClick();
					form.TxtModelPropName.Text = name;
					form.ChkModelPropdisplay.Checked = display;
					form.tsbSaveModelProp.PerformClick();
				}
				form.Dispose();
			}
			string designProperty, hiddenDesignProperty, message = "";
			using (var data = new ComponentData(""))
			{
				designProperty = data.InsertDesignProperty("Text");
				hiddenDesignProperty = data.InsertDesignProperty("Text");
				// Only the first design property gets true in this attribute update. The second
				// keeps what InsertDesignProperty gave it and must not be offered.
				Assert.True(data.UpdateDesignPropertyAttributes(data.GetDesignPropertyInternalName(designProperty), "", true, "Text", "", "", "", 0, ref message));
			}
			// Built with true, the picker puts None at index 0. After switching to design
			// properties and pressing OK, it reports a design property through isDesignProperty
			// and SelcectedProperty. The last picker, built with false, must not list None.
			using (var picker = Shown(new SelectPropertyToDisplay(true, EnumItemType.Component_Type, false)))
			{
				var offered = picker.lbProperties.Items.Cast<string>();
				Assert.Equal("None", picker.lbProperties.Items[0]);
				Assert.Contains("Bore Size", offered);
				Assert.DoesNotContain("Rod Size", offered);
				picker.rbDesignProperty.Checked = true;
				Assert.DoesNotContain(hiddenDesignProperty, picker.lbProperties.Items.Cast<string>());
				picker.lbProperties.SelectedItem = designProperty;
				picker.butOK.PerformClick();
				Assert.True(picker.isDesignProperty);
				Assert.Equal(designProperty, picker.SelcectedProperty);
			}
			using (var picker = Shown(new SelectPropertyToDisplay(false, EnumItemType.Component_Type, false)))
				Assert.DoesNotContain("None", picker.lbProperties.Items.Cast<string>());
		}

		[Fact]
		public void FDefineUnit_SaveAsNew_MakesACategoryWithTheUnitsOfTheShownOne()
		{
			using (var form = Shown(new FDefineUnit()))
			{
				form.LsUnitCategories.SelectedItem = "Force";
				// The row count of Force is read from the grid before Save As New. The new Thrust
				// category must then show the same count, both in the grid and in the database.
				int units = form.DGVUnits.Rows.Count;
				form.TxtCategoryName.Text = "Thrust";
				form.BtnSaveAsNew.PerformClick();
				Assert.Contains("Thrust", form.LsUnitCategories.Items.Cast<object>().Select(item => item.ToString()));
				Assert.Equal(units, form.DGVUnits.Rows.Count);
				form.Dispose();
			}
			using (var general = new HyDrawGenData(""))
			{
				Assert.True(general.isUnitCategoryExists("Thrust"));
				Assert.Equal(general.GetUnitsByCategoryID(general.GetUnitCategoryID("Force")).Rows.Count, general.GetUnitsByCategoryID(general.GetUnitCategoryID("Thrust")).Rows.Count);
			}
		}

		[Fact]
		public void FDefineUnit_ARenameWithANegativePrecision_IsRefusedBeforeTheNewNameIsWritten()
		{
			using (var form = Shown(new FDefineUnit()))
			{
				form.LsUnitCategories.SelectedItem = "Force";
				form.TxtCategoryName.Text = "Push";
				// A precision of -1 in the second cell of the first unit row, together with the
				// rename to Push, must be refused. The Save click is answered OK once, and
				// afterwards Force still exists while Push does not.
				form.DGVUnits.Rows[0].Cells[1].Value = "-1";
				Assert.Equal(1, ExternalPortsTests.Answering(DialogResult.OK, form, form.ButSave.PerformClick));
			}
			using (var general = new HyDrawGenData(""))
				Assert.True(general.isUnitCategoryExists("Force") && !general.isUnitCategoryExists("Push"));
		}
	}
}
