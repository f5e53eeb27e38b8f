using System;
using Microsoft.VisualBasic.CompilerServices;

namespace FenroVel
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]public partial class MigrateDatabase : System.Windows.Forms.Form
	{
		private string mvarDataPath;
		private static VestLocalization.ResManager resManager;
		public static void SetResourceManager(VestLocalization.ResManager oResourceManager)
		{
			resManager = oResourceManager;
		}
#region "Events"

		ComponentData objComp;
		HyDrawGenData objHyDrawData;
		private Microsoft.VisualBasic.Collection oPanalPopulated;
		private void cmdBrowse_Click(System.Object sender, System.EventArgs e)
		{
			FolderBrowserDialog.Description = resManager.GetString("SelectFolder");
			if (FolderBrowserDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				string currentPath = FolderBrowserDialog.SelectedPath;
				txtbackupPath.Text = UnqualifyPath(ref currentPath);
				FolderBrowserDialog.SelectedPath = currentPath;
			}
		}

		private string UnqualifyPath(ref string strpath)
		{
			strpath = strpath.Trim();
			if (strpath.Length > 0)
			{
				if (strpath.EndsWith("\\"))
				{
					return strpath.Substring(0, strpath.Length - 1);
				}
			}

			return strpath;
		}

		private void cmdUpgrade_Click(System.Object sender, System.EventArgs e)
		{
			if (chkBackupFiles.Checked == true)
			{
				string strbackupPath = txtbackupPath.Text.Trim();
				if (!System.IO.Directory.Exists(strbackupPath))
				{
					System.IO.Directory.CreateDirectory(strbackupPath);
				}

				System.IO.DirectoryInfo odir = new System.IO.DirectoryInfo(mvarDataPath);
				foreach (System.IO.FileInfo ofile in odir.GetFiles())
				{
					try
					{
						ofile.CopyTo(strbackupPath + "\\" + ofile.Name, true);
					}
					catch (System.Exception ex)
					{
						string strMsg = null;
						strMsg = resManager.GetString("FollowingErrorOccurredWhileCopying") + " " + ofile.Name + ".";
						strMsg = strMsg + System.Environment.NewLine + ex.Message;
						strMsg = strMsg + System.Environment.NewLine + System.Environment.NewLine;
						strMsg = strMsg + resManager.GetString("ClickOkToContinue");
						if (Microsoft.VisualBasic.Interaction.MsgBox(strMsg, Microsoft.VisualBasic.MsgBoxStyle.OkCancel, Text) == Microsoft.VisualBasic.MsgBoxResult.Cancel)
						{
							return;
						}
					}
				}
			}

			if (objComp.isDataAlreadyMigratedIn700() == false)
			{
				if (objComp.isDataAlreadyMigrated == false)
				{
					objComp.UpdateDatabaseForDisplayProperties();
					var objCompPort = new ExternalPortData(mvarDataPath);
					objCompPort.AddNewMandatoryProperties();
					objCompPort.UpdateDatabaseForDisplayProperties();
					objCompPort.Dispose();
					objCompPort = null;
					var objConn = new ConnectionLineData(mvarDataPath);
					objConn.UpdateDatabaseForDisplayProperties();
					//Add Connection Line Display Properties to the data base
					objConn.UpdateDataBaseForConnectionLineProps();
					// Addition ISOD and default properties are applied
					objConn.AddNewIDODAndOtherProperties();
					objConn.Dispose();
					objConn = null;
					//Adding a new field to the base library
					objHyDrawData.AddBaseLibraryField();
				}

				objHyDrawData.AddColumnToTableUnit();
				if (DGVUnit.Rows.Count > 0)
				{
					for (int i = 0; i <= DGVUnit.Rows.Count - 1; i++)
					{
						objHyDrawData.InsertValuesInTableUnit(Microsoft.VisualBasic.CompilerServices.Conversions.ToString(DGVUnit[0, i].Value), Microsoft.VisualBasic.CompilerServices.Conversions.ToString(DGVUnit[1, i].Value));
					}
				}

				objHyDrawData.InsertValuesInTableUnit();
				objHyDrawData.AddColumnsToUnitCategory();
				objHyDrawData.CreateNewTableUnits();
				for (int i = 0; i <= DGVUnitCategory.Rows.Count - 1; i++)
				{
					if (DGVUnitCategory[1, i].Tag != null)
					{
						if (DGVUnitCategory[1, i].Tag.ToString() != "D")
						{
							objHyDrawData.InsertValuesInUnitCategory(Microsoft.VisualBasic.CompilerServices.Conversions.ToString(DGVUnitCategory[0, i].Value), Microsoft.VisualBasic.CompilerServices.Conversions.ToString(DGVUnitCategory[1, i].Value));
						}
						else
						{
							objHyDrawData.InsertValuesForDublicateUnitCategory(Microsoft.VisualBasic.CompilerServices.Conversions.ToString(DGVUnitCategory[0, i].Value), Microsoft.VisualBasic.CompilerServices.Conversions.ToString(DGVUnitCategory[1, i].Value));
						}
					}
					else
					{
						objHyDrawData.InsertValuesInUnitCategory(Microsoft.VisualBasic.CompilerServices.Conversions.ToString(DGVUnitCategory[0, i].Value), Microsoft.VisualBasic.CompilerServices.Conversions.ToString(DGVUnitCategory[1, i].Value));
					}
				}

				objHyDrawData.InsertValuesInUnitCategory();
				objHyDrawData.InsertValuesInUnitConversionTable();
				objHyDrawData.InsertValuesInUnitsTable();
				objHyDrawData.AddColumnToTablePropertyDataType();
				objHyDrawData.InsertColumnToTablePropertyDataType();
				objComp.AddColumnInTableCompAccessories();
				objComp.UpdateDatabaseForComponentTypeGroup();
				objComp.AddColumnToTableComponentTypes();

				for (int i = 0; i <= DGVCompType.Rows.Count - 1; i++)
				{
					objComp.InsertValuesOfCompGroupId(DGVCompType[0, i].Value.ToString(), DGVCompType[1, i].Value.ToString());
				}

				for (int i = 0; i <= DGVHyAccessory.Rows.Count - 1; i++)
				{
					objComp.InsertValuesOfCompGroupId(DGVHyAccessory[0, i].Value.ToString(), DGVHyAccessory[1, i].Value.ToString());
				}

				for (int i = 0; i <= DGVPneuComponent.Rows.Count - 1; i++)
				{
					objComp.InsertValuesOfCompGroupId(DGVPneuComponent[0, i].Value.ToString(), DGVPneuComponent[1, i].Value.ToString());
				}

				for (int i = 0; i <= DGVPneuAccessory.Rows.Count - 1; i++)
				{
					objComp.InsertValuesOfCompGroupId(DGVPneuAccessory[0, i].Value.ToString(), DGVPneuAccessory[1, i].Value.ToString());
				}

				for (int i = 0; i <= DGVElectricalComp.Rows.Count - 1; i++)
				{
					objComp.InsertValuesOfCompGroupId(DGVElectricalComp[0, i].Value.ToString(), DGVElectricalComp[1, i].Value.ToString());
				}

				for (int i = 0; i <= DGVElectricalAccessory.Rows.Count - 1; i++)
				{
					objComp.InsertValuesOfCompGroupId(DGVElectricalAccessory[0, i].Value.ToString(), DGVElectricalAccessory[1, i].Value.ToString());
				}

				//Manifold
				int iCompGroupId = 0;
				iCompGroupId = objComp.GetCompGroupId("Envelope");
				objComp.InsertComponentTypeManifold("Manifold", iCompGroupId, "Z", true, 1);

                //New version Data Changes
				UpdateforCAD2018(objHyDrawData);

				objComp.Dispose();
				objComp = null;
				objHyDrawData.Dispose();
				objHyDrawData = null;
				Microsoft.VisualBasic.Interaction.MsgBox(resManager.GetString("YourDataLibraryMigratedSuccessfully"), Microsoft.VisualBasic.MsgBoxStyle.ApplicationModal, Text);
				DialogResult = System.Windows.Forms.DialogResult.OK;
				oPanalPopulated = null;
				Close();
			}
			else
			{
				Microsoft.VisualBasic.Interaction.MsgBox(resManager.GetString("YourDataLibraryIsAlreadyMigrated"), Microsoft.VisualBasic.MsgBoxStyle.ApplicationModal, Text);
				DialogResult = System.Windows.Forms.DialogResult.OK;
				oPanalPopulated = null;
				Close();
			}
		}

		private void UpdateforCAD2018(HyDrawGenData oHConnData)
		{

			try
			{
				oHConnData.UpdateConnectionLineAsperISO(mvarDataPath);
				oHConnData.UpdateTablesToHyDrawDataForHyDrawCAD2018(mvarDataPath);
				oHConnData.UpdateLibraryDetailsForHyDrawCAD2018();
			}
			catch (Exception)
			{
			}

			try
			{
				objComp.UpdateTablesToComponentDataForHyDrawCAD2018();
				objComp.UpdateTablesToComponentDataForHyDrawCAD2018ComponentTypeGroup();
			}
			catch (Exception)
			{
			}
            //Updateing SubSystem Reference for the current database.	
			try
			{
				// The library being migrated is not yet the one in the settings: its sub-systems folder sits beside its data folder.
				string sSubSystemDataPath = mvarDataPath.Replace(System.IO.Path.DirectorySeparatorChar + "Data", System.IO.Path.DirectorySeparatorChar + "SubSystems");
				SubSystemsData osub = new SubSystemsData(sSubSystemDataPath, mvarDataPath);
				osub.UpdateTablesToHyDrawDataForHyDrawCAD2018SubSystem(mvarDataPath, sSubSystemDataPath);
				osub.Dispose();
				osub = null;
			}
			catch (Exception)
			{
			}
		}

		private void MigrateDatabase_Load(System.Object sender, System.EventArgs e)
		{
			txtbackupPath.Text = mvarDataPath + "\\Backup";
			Height = 411;
			Width = 500;
			Panel1.Visible = true;
			Panel2.Visible = false;
			Panel3.Visible = false;
			Panel4.Visible = false;
			Panel5.Visible = false;
			Panel6.Visible = false;
			Panel7.Visible = false;
			Panel8.Visible = false;
			Panel9.Visible = false;
            System.Drawing.Size _sz = default(System.Drawing.Size);
			_sz.Height = 411;
			_sz.Width = 500;
			this.MinimumSize = _sz;
			this.MaximumSize = _sz;

			this.oPanalPopulated = new Microsoft.VisualBasic.Collection();
		}

		public MigrateDatabase(string DataPath)
		{
			InitializeComponent();
			string strResourceString = Text;
			resManager.UpdateFromResourceFile(this.Controls, ref strResourceString);
			Text = strResourceString;
			mvarDataPath = DataPath;
			cmdBrowse = _cmdBrowse;
			txtbackupPath = _txtbackupPath;
			Label3 = _Label3;
			LblSentinfo = _LblSentinfo;
			Label1 = _Label1;
			_cmdBrowse.Name = "cmdBrowse";
			_txtbackupPath.Name = "txtbackupPath";
			_Label3.Name = "Label3";
			_LblSentinfo.Name = "LblSentinfo";
			_Label1.Name = "Label1";
		}

		private void cmdExit_Click(System.Object sender, System.EventArgs e)
		{
			Close();
		}

		private void BtnAssign_Click(System.Object sender, System.EventArgs e)
		{
			for (int i = 0, loopTo = DGVCompType.SelectedRows.Count - 1; i <= loopTo; i++)
			{
				if (DGVCompType.SelectedRows[i].Cells[0].Value != null)
					DGVCompType.SelectedRows[i].Cells[1].Value = cmbCompGroup.Text;
			}

			int j = 0;
			for (int i = 0, loopTo1 = DGVCompType.Rows.Count - 1; i <= loopTo1; i++)
			{
				if (DGVCompType[1, i].Value == null)
				{
					j++;
				}
				else if (string.IsNullOrEmpty(DGVCompType[1, i].Value.ToString()))
				{
					j++;
				}
			}

			if (j > 0)
			{
				BtnPanalCompTypeNext.Enabled = false;
			}
			else
			{
				BtnPanalCompTypeNext.Enabled = true;
			}
		}

		private void BtnPanelBrowseNext_Click(System.Object sender, System.EventArgs e)
		{
			if (this.oPanalPopulated.Contains("Panel2") == true)
			{
				if (DGVCompType.Rows.Count > 0)
				{
					Panel1.Visible = false;
					Panel4.Visible = false;
					Panel3.Visible = false;
					Panel2.Visible = true;
					Panel5.Visible = false;
					Panel6.Visible = false;
					Panel7.Visible = false;
					Panel8.Visible = false;
					Panel9.Visible = false;
					Panel2.Location = new System.Drawing.Point(2, 2);
				}
				else
				{
					this.BtnPanalCompTypeNext_Click(sender, e);
				}
			}
			else
			{
				objComp = new ComponentData(mvarDataPath);
				System.Data.DataTable oTbl = objComp.GetComponentTypeGroup();
				if (oTbl.Columns.Count != 0)
				{
					for (int i = 0, loopTo = oTbl.Rows.Count - 1; i <= loopTo; i++)
					{
						if (Conversions.ToBoolean(Operators.AndObject(Operators.ConditionalCompareObjectEqual(oTbl.Rows[i][1], false, false), Operators.ConditionalCompareObjectEqual(oTbl.Rows[i][2], true, false))) & !cmbCompGroup.Items.Contains(oTbl.Rows[i][0]))
						{
							cmbCompGroup.Items.Add(oTbl.Rows[i][0]);
						}
					}
				}

				System.Data.DataTable oUnMatchedTypes = objComp.GetAllComponentType(1);
				try
				{
					if (oUnMatchedTypes.Rows.Count > 0)
					{
						int k;
						for (int i = 0, loopTo1 = oUnMatchedTypes.Rows.Count - 1; i <= loopTo1; i++)
						{
							k = DGVCompType.Rows.Add();
							DGVCompType[0, k].Value = oUnMatchedTypes.Rows[i][1].ToString();
							for (int j = 0, loopTo2 = oTbl.Rows.Count - 1; j <= loopTo2; j++)
							{
								if (oUnMatchedTypes.Rows[i][1].ToString().ToUpper().Trim() == oTbl.Rows[j][0].ToString().ToUpper().Trim())
								{
									DGVCompType[1, k].Value = oTbl.Rows[j][0].ToString();
								}
								else
								{
									if (oUnMatchedTypes.Rows[i][1].ToString().ToUpper().StartsWith(oTbl.Rows[j][0].ToString().ToUpper()))
									{
										if (DGVCompType[1, k].Value == null)
										{
											DGVCompType[1, k].Value = oTbl.Rows[j][0].ToString();
										}
										else if (oTbl.Rows[j][0].ToString().ToUpper().Contains(DGVCompType[1, k].Value.ToString().ToUpper()) == true)
										{
											DGVCompType[1, k].Value = oTbl.Rows[j][0].ToString();
										}
									}
								}
							}
						}

						Panel1.Visible = false;
						Panel2.Visible = true;
						Panel3.Visible = false;
						Panel4.Visible = false;
						Panel5.Visible = false;
						Panel6.Visible = false;
						Panel7.Visible = false;
						Panel8.Visible = false;
						Panel9.Visible = false;
						Panel2.Location = new System.Drawing.Point(2, 2);
						int l = 0;
						for (int i = 0, loopTo3 = DGVCompType.Rows.Count - 1; i <= loopTo3; i++)
						{
							if (DGVCompType[1, i].Value == null)
								l++;
						}

						if (l > 0)
						{
							BtnPanalCompTypeNext.Enabled = false;
						}
						else
						{
							BtnPanalCompTypeNext.Enabled = true;
						}

						this.oPanalPopulated.Add("Panel2", "Panel2");
					}
					else
					{
						this.oPanalPopulated.Add("Panel2", "Panel2");
						this.BtnPanalCompTypeNext_Click(sender, e);
					}
				}
				catch (Exception ex)
				{
				}
				oTbl.Dispose();
				oTbl = null;
				oUnMatchedTypes.Dispose();
				oUnMatchedTypes = null;
			}
		}

		private void BtnPanalCompTypeNext_Click(System.Object sender, System.EventArgs e)
		{
			if (this.oPanalPopulated.Contains("Panel5") == true)
			{
				if (DGVHyAccessory.Rows.Count > 0)
				{
					Panel1.Visible = false;
					Panel2.Visible = false;
					Panel3.Visible = false;
					Panel4.Visible = false;
					Panel5.Visible = true;
					Panel6.Visible = false;
					Panel7.Visible = false;
					Panel8.Visible = false;
					Panel9.Visible = false;
					Panel5.Location = new System.Drawing.Point(2, 2);
				}
				else
				{
					this.BtnHyAccessoryNext_Click(sender, e);
				}
			}
			else
			{
				System.Data.DataTable oTbl = objComp.GetComponentTypeGroup();
				if (oTbl.Columns.Count != 0)
				{
					for (int i = 0, loopTo = oTbl.Rows.Count - 1; i <= loopTo; i++)
					{
						if (Conversions.ToBoolean(Operators.AndObject(Operators.ConditionalCompareObjectEqual(oTbl.Rows[i][1], true, false), Operators.ConditionalCompareObjectEqual(oTbl.Rows[i][2], true, false))) & !cmbHyAccessory.Items.Contains(oTbl.Rows[i][0]))
						{
							cmbHyAccessory.Items.Add(oTbl.Rows[i][0]);
						}
					}
				}

				System.Data.DataTable oUnMatchedTypes = objComp.GetAllComponentType(1, false);

				try
				{
					if (oUnMatchedTypes.Rows.Count > 0)
					{
						int k;
						for (int i = 0, loopTo1 = oUnMatchedTypes.Rows.Count - 1; i <= loopTo1; i++)
						{
							k = DGVHyAccessory.Rows.Add();
							DGVHyAccessory[0, k].Value = oUnMatchedTypes.Rows[i][1].ToString();
							for (int j = 0, loopTo2 = oTbl.Rows.Count - 1; j <= loopTo2; j++)
							{
								if (oUnMatchedTypes.Rows[i][1].ToString().ToUpper().Trim() == oTbl.Rows[j][0].ToString().ToUpper().Trim())
								{
									DGVHyAccessory[1, k].Value = oTbl.Rows[j][0].ToString();
								}
								else
								{
									if (oUnMatchedTypes.Rows[i][1].ToString().ToUpper().StartsWith(oTbl.Rows[j][0].ToString().ToUpper()))
									{
										if (DGVHyAccessory[1, k].Value == null)
										{
											DGVHyAccessory[1, k].Value = oTbl.Rows[j][0].ToString();
										}
										else if (oTbl.Rows[j][0].ToString().ToUpper().Contains(DGVHyAccessory[1, k].Value.ToString().ToUpper()) == true)
										{
											DGVHyAccessory[1, k].Value = oTbl.Rows[j][0].ToString();
										}
									}
								}
							}
						}

						Panel1.Visible = false;
						Panel2.Visible = false;
						Panel3.Visible = false;
						Panel4.Visible = false;
						Panel5.Visible = true;
						Panel6.Visible = false;
						Panel7.Visible = false;
						Panel8.Visible = false;
						Panel9.Visible = false;
						Panel5.Location = new System.Drawing.Point(2, 2);
						int l = 0;
						for (int i = 0, loopTo3 = DGVHyAccessory.Rows.Count - 1; i <= loopTo3; i++)
						{
							if (DGVHyAccessory[1, i].Value == null)
								l++;
						}

						if (l > 0)
						{
							BtnHyAccessoryNext.Enabled = false;
						}
						else
						{
							BtnHyAccessoryNext.Enabled = true;
						}

						this.oPanalPopulated.Add("Panel5", "Panel5");
					}
					else
					{
						this.oPanalPopulated.Add("Panel5", "Panel5");
						this.BtnHyAccessoryNext_Click(sender, e);
					}
				}
				catch (Exception ex)
				{
				}
				oTbl.Dispose();
				oTbl = null;
				oUnMatchedTypes.Dispose();
				oUnMatchedTypes = null;
			}
		}

		private void BtnPanelUCategoryNext_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				if (this.oPanalPopulated.Contains("Panel4") == true)
				{
					Panel1.Visible = false;
					Panel2.Visible = false;
					Panel3.Visible = false;
					Panel4.Visible = true;
					Panel5.Visible = false;
					Panel6.Visible = false;
					Panel7.Visible = false;
					Panel8.Visible = false;
					Panel9.Visible = false;
					Panel4.Location = new System.Drawing.Point(2, 2);
				}
				else
				{
					var oTbl = objHyDrawData.GetAllPreviousUnitsforMigration();
					if ((oTbl == null) && !objHyDrawData.CheckIfTblExists("Unit"))
					{
						Microsoft.VisualBasic.Interaction.MsgBox("Table Unit " + resManager.GetString("DoesNotExistInCurrentDatabase") + " " + resManager.GetString("PleaseChooseACorrectDatabase"), Microsoft.VisualBasic.MsgBoxStyle.ApplicationModal);
						VestLocalization.ResManager oResMgr = new VestLocalization.ResManager();
						fSetLibraryPath.SetResourceManager(oResMgr);
						var frmSetLibrPath = new fSetLibraryPath();

						if (frmSetLibrPath.ShowDialog() == System.Windows.Forms.DialogResult.OK)
						{
							Close();
							frmSetLibrPath = null;
							System.Windows.Forms.Application.Exit();
							return;
						}
					}

					System.Data.DataTable oXMLUnitTbl = objHyDrawData.GetAllUnitFromXML();
					Microsoft.VisualBasic.Collection oUnitSymbols = new Microsoft.VisualBasic.Collection();
					Microsoft.VisualBasic.Collection oDeleteIndex = new Microsoft.VisualBasic.Collection();
					System.Globalization.TextInfo _myTI = System.Globalization.CultureInfo.InvariantCulture.TextInfo;
					for (int i = 0, loopTo = oTbl.Rows.Count - 1; i <= loopTo; i++)
					{
						//Checking whether Tag Unit is used or not in Library
						var checkIsUnitUsed = objHyDrawData.DeleteUnusedUnitsFromUserDatabase(Conversions.ToInteger(oTbl.Rows[i][1]));
						//If Tag Unit is not Used then Collecting that rows.
						if (checkIsUnitUsed == true)
							oDeleteIndex.Add(i);
					}

					for (int i = oDeleteIndex.Count; i >= 1; i -= 1)
					{
						//Deleting the Unused Tag Unit Rows  
						oTbl.Rows[Conversions.ToInteger(oDeleteIndex[i])].Delete();
					}

					oTbl.AcceptChanges();
					if (oTbl.Rows.Count > 0)
					{
						System.Windows.Forms.DataGridViewComboBoxCell oCBC = new System.Windows.Forms.DataGridViewComboBoxCell();
                        int mIndexUnitCat;
						for (int i = 0, loopTo1 = oTbl.Rows.Count - 1; i <= loopTo1; i++)
						{
							mIndexUnitCat = DGVUnit.Rows.Add();
							DGVUnit[0, mIndexUnitCat].Value = oTbl.Rows[i][0];
							oCBC = (System.Windows.Forms.DataGridViewComboBoxCell) DGVUnit.Rows[mIndexUnitCat].Cells[1];
							oCBC.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
							for (int j = 0, loopTo2 = oXMLUnitTbl.Rows.Count - 1; j <= loopTo2; j++)
							{
								oCBC.Items.Add(oXMLUnitTbl.Rows[j][3]);
							}
							try
							{
								if (oCBC.Items.Contains(DGVUnit[0, mIndexUnitCat].Value.ToString()))
									DGVUnit.Rows[mIndexUnitCat].Cells[1].Value = DGVUnit[0, mIndexUnitCat].Value;
								else if (oCBC.Items.Contains(DGVUnit[0, mIndexUnitCat].Value.ToString().ToUpper()))
									DGVUnit.Rows[mIndexUnitCat].Cells[1].Value = DGVUnit[0, mIndexUnitCat].Value.ToString().ToUpper();
								else if (oCBC.Items.Contains(DGVUnit[0, mIndexUnitCat].Value.ToString().ToLower()))
									DGVUnit.Rows[mIndexUnitCat].Cells[1].Value = DGVUnit[0, mIndexUnitCat].Value.ToString().ToLower();
								else if (oCBC.Items.Contains(_myTI.ToTitleCase(DGVUnit[0, mIndexUnitCat].Value.ToString())))
									DGVUnit.Rows[mIndexUnitCat].Cells[1].Value = _myTI.ToTitleCase(DGVUnit[0, mIndexUnitCat].Value.ToString());
								else if (oCBC.Items.Contains(DGVUnit[0, mIndexUnitCat].Value.ToString().Substring(0,1).ToLower() + DGVUnit[0, mIndexUnitCat].Value.ToString().Substring(1).ToUpper()))
								{
									DGVUnit.Rows[mIndexUnitCat].Cells[1].Value = DGVUnit[0, mIndexUnitCat].Value.ToString().Substring(0,1).ToLower() + DGVUnit[0, mIndexUnitCat].Value.ToString().Substring(1).ToUpper();
								}
								else if (DGVUnit[0, mIndexUnitCat].Value.ToString().ToLower() == "s")
								{
									DGVUnit.Rows[mIndexUnitCat].Cells[1].Value = "sec";
								}
								else if (DGVUnit[0, mIndexUnitCat].Value.ToString().ToLower() == "lbf-ft")
								{
									DGVUnit.Rows[mIndexUnitCat].Cells[1].Value = "lbf*ft";
								}
								else if (DGVUnit[0, mIndexUnitCat].Value.ToString().ToLower() == "gallon" | DGVUnit[0, mIndexUnitCat].Value.ToString().ToLower() == "gal")
								{
									DGVUnit.Rows[mIndexUnitCat].Cells[1].Value = "gal (U.S. liq.)";
								}
								else if (DGVUnit[0, mIndexUnitCat].Value.ToString().ToLower() == "liter")
								{
									DGVUnit.Rows[mIndexUnitCat].Cells[1].Value = "L";
								}
								else if (DGVUnit[0, mIndexUnitCat].Value.ToString().ToLower() == "cc/rev")
								{
									DGVUnit.Rows[mIndexUnitCat].Cells[1].Value = "cc/Rev";
								}
								else if (DGVUnit[0, mIndexUnitCat].Value.ToString().ToLower() == "cu. in/rev")
								{
									DGVUnit.Rows[mIndexUnitCat].Cells[1].Value = "cub. In/Rev";
								}
							}
							catch
							{
							}
						}

						Panel1.Visible = false;
						Panel2.Visible = false;
						Panel3.Visible = false;
						Panel4.Visible = true;
						Panel5.Visible = false;
						Panel6.Visible = false;
						Panel7.Visible = false;
						Panel8.Visible = false;
						Panel9.Visible = false;
						Panel4.Location = new System.Drawing.Point(2, 2);
						int l = 0;
						for (int i = 0, loopTo3 = DGVUnit.Rows.Count - 1; i <= loopTo3; i++)
						{
							if (DGVUnit[1, i].Value == null)
								l++;
						}

						if (l > 0)
						{
							cmdUpgrade.Enabled = false;
						}
						else
						{
							cmdUpgrade.Enabled = true;
						}

						DGVUnit.Visible = true;
						oCBC.Dispose();
						oCBC = null;
						this.oPanalPopulated.Add("Panel4", "Panel4");
					}
					else
					{
						this.oPanalPopulated.Add("Panel4", "Panel4");
						Panel1.Visible = false;
						Panel2.Visible = false;
						Panel3.Visible = false;
						Panel4.Visible = true;
						Panel4.Location = new System.Drawing.Point(2, 2);
						cmdUpgrade.Enabled = true;
						DGVUnit.Visible = false;
					}

					oUnitSymbols = null;
					oDeleteIndex = null;
					oXMLUnitTbl.Dispose();
					oXMLUnitTbl = null;
					oTbl.Dispose();
					oTbl = null;
				}
			}
			catch (Exception ex)
			{
			}
		}

		private void BtnPanelBrowseCancel_Click(System.Object sender, System.EventArgs e)
		{
			Close();
		}

		private void BtnPanelCompTypeCancel_Click(System.Object sender, System.EventArgs e)
		{
			Close();
		}

		private void BtnPanelUCategoryCancel_Click(System.Object sender, System.EventArgs e)
		{
			Close();
		}

		private void DGVUnitCategory_CellValueChanged(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			int j = 0;
			int i;
			for (i = 0; i <= DGVUnitCategory.Rows.Count - 1; i++)
			{
				if (DGVUnitCategory[1, i].Value == null)
				{
					j++;
				}
				else if (string.IsNullOrEmpty(DGVUnitCategory[1, i].Value.ToString()))
				{
					j++;
				}
			}

			if (j > 0)
			{
				BtnPanelUCategoryNext.Enabled = false;
			}
			else
			{
				BtnPanelUCategoryNext.Enabled = true;
			}

			for (i = 0; i <= DGVUnitCategory.Rows.Count - 1; i++)
			{
				if (DGVUnitCategory[1, i].Value != null && DGVUnitCategory[1, e.RowIndex].Value != null)
				{
					if (DGVUnitCategory[1, e.RowIndex].Value.ToString().Trim().ToUpper() != DGVUnitCategory[0, e.RowIndex].Value.ToString().Trim().ToUpper())
					{
						if (i != e.RowIndex)
						{
							if (DGVUnitCategory[1, i].Value.ToString() == DGVUnitCategory[1, e.RowIndex].Value.ToString())
							{
								if (i > e.RowIndex)
								{
									if (DGVUnitCategory[1, i].Value.ToString().Trim().ToUpper() != DGVUnitCategory[0, i].Value.ToString().Trim().ToUpper())
									{
										DGVUnitCategory[1, i].Tag = "D";
									}
									else
									{
										DGVUnitCategory[1, e.RowIndex].Tag = "D";
									}
								}
								else
								{
									DGVUnitCategory[1, e.RowIndex].Tag = "D";
								}
							}
						}
					}
					else
					{
						if (DGVUnitCategory[1, e.RowIndex].Value.ToString().Trim().ToUpper() == DGVUnitCategory[0, e.RowIndex].Value.ToString().Trim().ToUpper())
						{
							if (i != e.RowIndex)
							{
								if (DGVUnitCategory[1, i].Value.ToString() == DGVUnitCategory[1, e.RowIndex].Value.ToString())
								{
									if (DGVUnitCategory[1, i].Value.ToString().Trim().ToUpper() != DGVUnitCategory[0, i].Value.ToString().Trim().ToUpper())
									{
										DGVUnitCategory[1, i].Tag = "D";
									}
								}
							}
						}
					}
				}
			}
		}

		private void DGVUnit_CellValueChanged(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			int j = 0;
			int i;
			for (i = 0; i <= DGVUnit.Rows.Count - 1; i++)
			{
				if (DGVUnit[1, i].Value == null)
				{
					j++;
				}
				else if (string.IsNullOrEmpty(DGVUnit[1, i].Value.ToString()))
				{
					j++;
				}
			}

			if (j > 0)
			{
				cmdUpgrade.Enabled = false;
			}
			else
			{
				cmdUpgrade.Enabled = true;
			}
		}

		private void BtnElectricalANext_Click(System.Object sender, System.EventArgs e)
		{
			if (this.oPanalPopulated.Contains("Panel3") == true)
			{
				if (DGVUnitCategory.Rows.Count > 0)
				{
					Panel1.Visible = false;
					Panel2.Visible = false;
					Panel3.Visible = true;
					Panel4.Visible = false;
					Panel5.Visible = false;
					Panel6.Visible = false;
					Panel7.Visible = false;
					Panel8.Visible = false;
					Panel9.Visible = false;
					Panel3.Location = new System.Drawing.Point(2, 2);
				}
				else
				{
					this.BtnPanelUCategoryNext_Click(sender, e);
				}
			}
			else
			{
				objHyDrawData = new HyDrawGenData(mvarDataPath);
				var oTbl = objHyDrawData.GetUnitsCategories();
				if ((oTbl == null) && !objHyDrawData.CheckIfTblExists("UnitCategory"))
				{
					Microsoft.VisualBasic.Interaction.MsgBox("Table UnitCategory " + resManager.GetString("DoesNotExistInCurrentDatabase") + " " + resManager.GetString("PleaseChooseACorrectDatabase"), Microsoft.VisualBasic.MsgBoxStyle.ApplicationModal);
					VestLocalization.ResManager oResMgr = new VestLocalization.ResManager();
					fSetLibraryPath.SetResourceManager(oResMgr);
					var frmSetLibrPath = new fSetLibraryPath();

					if (frmSetLibrPath.ShowDialog() == System.Windows.Forms.DialogResult.OK)
					{
						Close();
						frmSetLibrPath = null;
						System.Windows.Forms.Application.Exit();
						return;
					}
				}

				System.Data.DataTable oXMLUnitCatTbl = objHyDrawData.GetAllUnitCategoryFromXML();
				Microsoft.VisualBasic.Collection oUnitSymbols = new Microsoft.VisualBasic.Collection();
				Microsoft.VisualBasic.Collection oDeleteIndex = new Microsoft.VisualBasic.Collection();
				System.Globalization.TextInfo _myTI = System.Globalization.CultureInfo.InvariantCulture.TextInfo;
				if (oTbl.Rows.Count > 0)
				{
					System.Windows.Forms.DataGridViewComboBoxCell oCBC = new System.Windows.Forms.DataGridViewComboBoxCell();
                    int mIndexUnitCat;
					for (int i = 0, loopTo = oTbl.Rows.Count - 1; i <= loopTo; i++)
					{
						mIndexUnitCat = DGVUnitCategory.Rows.Add();
						DGVUnitCategory[0, mIndexUnitCat].Value = oTbl.Rows[i][1];
						oCBC = (System.Windows.Forms.DataGridViewComboBoxCell) DGVUnitCategory.Rows[mIndexUnitCat].Cells[1];
						oCBC.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
						for (int j = 0, loopTo1 = oXMLUnitCatTbl.Rows.Count - 1; j <= loopTo1; j++)
						{
							oCBC.Items.Add(oXMLUnitCatTbl.Rows[j][2]);
						}

						try
						{
							if (oCBC.Items.Contains(DGVUnitCategory[0, mIndexUnitCat].Value.ToString()))
								DGVUnitCategory.Rows[mIndexUnitCat].Cells[1].Value = DGVUnitCategory[0, mIndexUnitCat].Value;
							else if (oCBC.Items.Contains(DGVUnitCategory[0, mIndexUnitCat].Value.ToString().ToUpper()))
								DGVUnitCategory.Rows[mIndexUnitCat].Cells[1].Value = DGVUnitCategory[0, mIndexUnitCat].Value.ToString().ToUpper();
							else if (oCBC.Items.Contains(DGVUnitCategory[0, mIndexUnitCat].Value.ToString().ToLower()))
								DGVUnitCategory.Rows[mIndexUnitCat].Cells[1].Value = DGVUnitCategory[0, mIndexUnitCat].Value.ToString().ToLower();
							else if (oCBC.Items.Contains(_myTI.ToTitleCase(DGVUnitCategory[0, mIndexUnitCat].Value.ToString())))
								DGVUnitCategory.Rows[mIndexUnitCat].Cells[1].Value = _myTI.ToTitleCase(DGVUnitCategory[0, mIndexUnitCat].Value.ToString());
						}
						catch
						{
						}
					}

					oCBC.Sorted = true;
					Panel1.Visible = false;
					Panel2.Visible = false;
					Panel3.Visible = true;
					Panel4.Visible = false;
					Panel5.Visible = false;
					Panel6.Visible = false;
					Panel7.Visible = false;
					Panel8.Visible = false;
					Panel9.Visible = false;
					Panel3.Location = new System.Drawing.Point(2, 2);
					int l = 0;
					for (int i = 0, loopTo2 = DGVUnitCategory.Rows.Count - 1; i <= loopTo2; i++)
					{
						if (DGVUnitCategory[1, i].Value == null)
							l++;
					}

					if (l > 0)
					{
						BtnPanelUCategoryNext.Enabled = false;
					}
					else
					{
						BtnPanelUCategoryNext.Enabled = true;
					}

					oCBC.Dispose();
					oCBC = null;
					oPanalPopulated.Add("Panel3", "Panel3");
				}
				else
				{
					this.oPanalPopulated.Add("Panel3", "Panel3");
					this.BtnPanelUCategoryNext_Click(sender, e);
				}
				oUnitSymbols = null;
				oDeleteIndex = null;
				oXMLUnitCatTbl.Dispose();
				oXMLUnitCatTbl = null;
				oTbl.Dispose();
				oTbl = null;
			}
		}

		private void BtnHyAccessoryNext_Click(System.Object sender, System.EventArgs e)
		{
			if (this.oPanalPopulated.Contains("Panel6") == true)
			{
				if (DGVPneuComponent.Rows.Count > 0)
				{
					Panel1.Visible = false;
					Panel2.Visible = false;
					Panel3.Visible = false;
					Panel4.Visible = false;
					Panel5.Visible = false;
					Panel6.Visible = true;
					Panel7.Visible = false;
					Panel8.Visible = false;
					Panel9.Visible = false;
					Panel6.Location = new System.Drawing.Point(2, 2);
				}
				else
				{
					this.BtnPneuCompNext_Click(sender, e);
				}
			}
			else
			{
				System.Data.DataTable oTbl = objComp.GetComponentTypeGroup();
				if (oTbl.Columns.Count != 0)
				{
					for (int i = 0, loopTo = oTbl.Rows.Count - 1; i <= loopTo; i++)
					{
						if (Conversions.ToBoolean(Operators.AndObject(Operators.ConditionalCompareObjectEqual(oTbl.Rows[i][1], false, false), Operators.ConditionalCompareObjectEqual(oTbl.Rows[i][3], true, false))) & !cmbPneuComp.Items.Contains(oTbl.Rows[i][0]))
						{
							cmbPneuComp.Items.Add(oTbl.Rows[i][0]);
						}
					}
				}

				System.Data.DataTable oUnMatchedTypes = objComp.GetAllComponentType(2);
				try
				{
					if (oUnMatchedTypes.Rows.Count > 0)
					{
						int k;
						for (int i = 0, loopTo1 = oUnMatchedTypes.Rows.Count - 1; i <= loopTo1; i++)
						{
							k = DGVPneuComponent.Rows.Add();
							DGVPneuComponent[0, k].Value = oUnMatchedTypes.Rows[i][1].ToString();
							for (int j = 0, loopTo2 = oTbl.Rows.Count - 1; j <= loopTo2; j++)
							{
								if (oUnMatchedTypes.Rows[i][1].ToString().ToUpper().Trim() == oTbl.Rows[j][0].ToString().ToUpper().Trim())
								{
									DGVPneuComponent[1, k].Value = oTbl.Rows[j][0].ToString();
								}
								else
								{
									if (oUnMatchedTypes.Rows[i][1].ToString().ToUpper().StartsWith(oTbl.Rows[j][0].ToString().ToUpper()))
									{
										if (DGVPneuComponent[1, k].Value == null)
										{
											DGVPneuComponent[1, k].Value = oTbl.Rows[j][0].ToString();
										}
										else if (oTbl.Rows[j][0].ToString().ToUpper().Contains(DGVPneuComponent[1, k].Value.ToString().ToUpper()) == true)
										{
											DGVPneuComponent[1, k].Value = oTbl.Rows[j][0].ToString();
										}
									}
								}
							}
						}

						Panel1.Visible = false;
						Panel2.Visible = false;
						Panel3.Visible = false;
						Panel4.Visible = false;
						Panel5.Visible = false;
						Panel6.Visible = true;
						Panel7.Visible = false;
						Panel8.Visible = false;
						Panel9.Visible = false;
						Panel6.Location = new System.Drawing.Point(2, 2);
						int l = 0;
						for (int i = 0, loopTo3 = DGVPneuComponent.Rows.Count - 1; i <= loopTo3; i++)
						{
							if (DGVPneuComponent[1, i].Value == null)
								l++;
						}

						if (l > 0)
						{
							BtnPneuCompNext.Enabled = false;
						}
						else
						{
							BtnPneuCompNext.Enabled = true;
						}

						this.oPanalPopulated.Add("Panel6", "Panel6");
					}
					else
					{
						this.oPanalPopulated.Add("Panel6", "Panel6");
						this.BtnPneuCompNext_Click(sender, e);
					}
				}
				catch (Exception ex)
				{
				}
				oTbl.Dispose();
				oTbl = null;
				oUnMatchedTypes.Dispose();
				oUnMatchedTypes = null;
			}
		}

		private void BtnPneuCompNext_Click(System.Object sender, System.EventArgs e)
		{
			if (this.oPanalPopulated.Contains("Panel7") == true)
			{
				if (DGVPneuAccessory.Rows.Count > 0)
				{
					Panel1.Visible = false;
					Panel2.Visible = false;
					Panel3.Visible = false;
					Panel4.Visible = false;
					Panel5.Visible = false;
					Panel6.Visible = false;
					Panel7.Visible = true;
					Panel8.Visible = false;
					Panel9.Visible = false;
					Panel7.Location = new System.Drawing.Point(2, 2);
				}
				else
				{
					this.BtnPneuAccessoryNext_Click(sender, e);
				}
			}
			else
			{
				System.Data.DataTable oTbl = objComp.GetComponentTypeGroup();
				if (oTbl.Columns.Count != 0)
				{
					for (int i = 0, loopTo = oTbl.Rows.Count - 1; i <= loopTo; i++)
					{
						if (Conversions.ToBoolean(Operators.AndObject(Operators.ConditionalCompareObjectEqual(oTbl.Rows[i][1], true, false), Operators.ConditionalCompareObjectEqual(oTbl.Rows[i][3], true, false))) & !cmbPneuAccessory.Items.Contains(oTbl.Rows[i][0]))
						{
							cmbPneuAccessory.Items.Add(oTbl.Rows[i][0]);
						}
					}
				}

				System.Data.DataTable oUnMatchedTypes = objComp.GetAllComponentType(2, false);

				try
				{
					if (oUnMatchedTypes.Rows.Count > 0)
					{
						int k;
						for (int i = 0, loopTo1 = oUnMatchedTypes.Rows.Count - 1; i <= loopTo1; i++)
						{
							k = DGVPneuAccessory.Rows.Add();
							DGVPneuAccessory[0, k].Value = oUnMatchedTypes.Rows[i][1].ToString();
							for (int j = 0, loopTo2 = oTbl.Rows.Count - 1; j <= loopTo2; j++)
							{
								if (oUnMatchedTypes.Rows[i][1].ToString().ToUpper().Trim() == oTbl.Rows[j][0].ToString().ToUpper().Trim())
								{
									DGVPneuAccessory[1, k].Value = oTbl.Rows[j][0].ToString();
								}
								else
								{
									if (oUnMatchedTypes.Rows[i][1].ToString().ToUpper().StartsWith(oTbl.Rows[j][0].ToString().ToUpper()))
									{
										if (DGVPneuAccessory[1, k].Value == null)
										{
											DGVPneuAccessory[1, k].Value = oTbl.Rows[j][0].ToString();
										}
										else if (oTbl.Rows[j][0].ToString().ToUpper().Contains(DGVPneuAccessory[1, k].Value.ToString().ToUpper()) == true)
										{
											DGVPneuAccessory[1, k].Value = oTbl.Rows[j][0].ToString();
										}
									}
								}
							}
						}

						Panel1.Visible = false;
						Panel2.Visible = false;
						Panel3.Visible = false;
						Panel4.Visible = false;
						Panel5.Visible = false;
						Panel6.Visible = false;
						Panel7.Visible = true;
						Panel8.Visible = false;
						Panel9.Visible = false;
						Panel7.Location = new System.Drawing.Point(2, 2);
						int l = 0;
						for (int i = 0, loopTo3 = DGVPneuAccessory.Rows.Count - 1; i <= loopTo3; i++)
						{
							if (DGVPneuAccessory[1, i].Value == null)
								l++;
						}

						if (l > 0)
						{
							BtnPneuAccessoryNext.Enabled = false;
						}
						else
						{
							BtnPneuAccessoryNext.Enabled = true;
						}

						this.oPanalPopulated.Add("Panel7", "Panel7");
					}
					else
					{
						this.oPanalPopulated.Add("Panel7", "Panel7");
						this.BtnPneuAccessoryNext_Click(sender, e);
					}
				}
				catch (Exception ex)
				{
				}
				oTbl.Dispose();
				oTbl = null;
				oUnMatchedTypes.Dispose();
				oUnMatchedTypes = null;
			}
		}

		private void BtnPneuAccessoryNext_Click(System.Object sender, System.EventArgs e)
		{
			if (this.oPanalPopulated.Contains("Panel8") == true)
			{
				if (DGVElectricalComp.Rows.Count > 0)
				{
					Panel1.Visible = false;
					Panel2.Visible = false;
					Panel3.Visible = false;
					Panel4.Visible = false;
					Panel5.Visible = false;
					Panel6.Visible = false;
					Panel7.Visible = false;
					Panel8.Visible = true;
					Panel9.Visible = false;
					Panel8.Location = new System.Drawing.Point(2, 2);
				}
				else
				{
					this.BtnElectricalCompNext_Click(sender, e);
				}
			}
			else
			{
				System.Data.DataTable oTbl = objComp.GetComponentTypeGroup();
				if (oTbl.Columns.Count != 0)
				{
					for (int i = 0, loopTo = oTbl.Rows.Count - 1; i <= loopTo; i++)
					{
						if (Conversions.ToBoolean(Operators.AndObject(Operators.ConditionalCompareObjectEqual(oTbl.Rows[i][1], false, false), Operators.ConditionalCompareObjectEqual(oTbl.Rows[i][4], true, false))) & !cmbElectricalComp.Items.Contains(oTbl.Rows[i][0]))
						{
							cmbElectricalComp.Items.Add(oTbl.Rows[i][0]);
						}
					}
				}

				System.Data.DataTable oUnMatchedTypes = objComp.GetAllComponentType(3);
				try
				{
					if (oUnMatchedTypes.Rows.Count > 0)
					{
						int k;
						for (int i = 0, loopTo1 = oUnMatchedTypes.Rows.Count - 1; i <= loopTo1; i++)
						{
							k = DGVElectricalComp.Rows.Add();
							DGVElectricalComp[0, k].Value = oUnMatchedTypes.Rows[i][1].ToString();
							for (int j = 0, loopTo2 = oTbl.Rows.Count - 1; j <= loopTo2; j++)
							{
								if (oUnMatchedTypes.Rows[i][1].ToString().ToUpper().Trim() == oTbl.Rows[j][0].ToString().ToUpper().Trim())
								{
									DGVElectricalComp[1, k].Value = oTbl.Rows[j][0].ToString();
								}
								else
								{
									if (oUnMatchedTypes.Rows[i][1].ToString().ToUpper().StartsWith(oTbl.Rows[j][0].ToString().ToUpper()))
									{
										if (DGVElectricalComp[1, k].Value == null)
										{
											DGVElectricalComp[1, k].Value = oTbl.Rows[j][0].ToString();
										}
										else if (oTbl.Rows[j][0].ToString().ToUpper().Contains(DGVElectricalComp[1, k].Value.ToString().ToUpper()) == true)
										{
											DGVElectricalComp[1, k].Value = oTbl.Rows[j][0].ToString();
										}
									}
								}
							}
						}

						Panel1.Visible = false;
						Panel2.Visible = false;
						Panel3.Visible = false;
						Panel4.Visible = false;
						Panel5.Visible = false;
						Panel6.Visible = false;
						Panel7.Visible = false;
						Panel8.Visible = true;
						Panel9.Visible = false;
						Panel8.Location = new System.Drawing.Point(2, 2);
						int l = 0;
						for (int i = 0, loopTo3 = DGVElectricalComp.Rows.Count - 1; i <= loopTo3; i++)
						{
							if (DGVElectricalComp[1, i].Value == null)
								l++;
						}

						if (l > 0)
						{
							BtnElectricalCompNext.Enabled = false;
						}
						else
						{
							BtnElectricalCompNext.Enabled = true;
						}

						this.oPanalPopulated.Add("Panel8", "Panel8");
					}
					else
					{
						this.oPanalPopulated.Add("Panel8", "Panel8");
						this.BtnElectricalCompNext_Click(sender, e);
					}
				}
				catch (Exception ex)
				{
				}
				oTbl.Dispose();
				oTbl = null;
				oUnMatchedTypes.Dispose();
				oUnMatchedTypes = null;
			}
		}

		private void BtnElectricalCompNext_Click(System.Object sender, System.EventArgs e)
		{
			if (this.oPanalPopulated.Contains("Panel9") == true)
			{
				if (DGVElectricalAccessory.Rows.Count > 0)
				{
					Panel1.Visible = false;
					Panel2.Visible = false;
					Panel3.Visible = false;
					Panel4.Visible = false;
					Panel5.Visible = false;
					Panel6.Visible = false;
					Panel7.Visible = false;
					Panel8.Visible = false;
					Panel9.Visible = true;
					Panel9.Location = new System.Drawing.Point(2, 2);
				}
				else
				{
					this.BtnElectricalANext_Click(sender, e);
				}
			}
			else
			{
				System.Data.DataTable oTbl = objComp.GetComponentTypeGroup();
				if (oTbl.Columns.Count != 0)
				{
					for (int i = 0, loopTo = oTbl.Rows.Count - 1; i <= loopTo; i++)
					{
						if (Conversions.ToBoolean(Operators.AndObject(Operators.ConditionalCompareObjectEqual(oTbl.Rows[i][1], true, false), Operators.ConditionalCompareObjectEqual(oTbl.Rows[i][4], true, false))) & !cmbElectricalAccessory.Items.Contains(oTbl.Rows[i][0]))
						{
							cmbElectricalAccessory.Items.Add(oTbl.Rows[i][0]);
						}
					}
				}

				System.Data.DataTable oUnMatchedTypes = objComp.GetAllComponentType(3, false);

				try
				{
					if (oUnMatchedTypes.Rows.Count > 0)
					{
						int k;
						for (int i = 0, loopTo1 = oUnMatchedTypes.Rows.Count - 1; i <= loopTo1; i++)
						{
							k = DGVElectricalAccessory.Rows.Add();
							DGVElectricalAccessory[0, k].Value = oUnMatchedTypes.Rows[i][1].ToString();
							for (int j = 0, loopTo2 = oTbl.Rows.Count - 1; j <= loopTo2; j++)
							{
								if (oUnMatchedTypes.Rows[i][1].ToString().ToUpper().Trim() == oTbl.Rows[j][0].ToString().ToUpper().Trim())
								{
									DGVElectricalAccessory[1, k].Value = oTbl.Rows[j][0].ToString();
								}
								else
								{
									if (oUnMatchedTypes.Rows[i][1].ToString().ToUpper().StartsWith(oTbl.Rows[j][0].ToString().ToUpper()))
									{
										if (DGVElectricalAccessory[1, k].Value == null)
										{
											DGVElectricalAccessory[1, k].Value = oTbl.Rows[j][0].ToString();
										}
										else if (oTbl.Rows[j][0].ToString().ToUpper().Contains(DGVElectricalAccessory[1, k].Value.ToString().ToUpper()) == true)
										{
											DGVElectricalAccessory[1, k].Value = oTbl.Rows[j][0].ToString();
										}
									}
								}
							}
						}

						Panel1.Visible = false;
						Panel2.Visible = false;
						Panel3.Visible = false;
						Panel4.Visible = false;
						Panel5.Visible = false;
						Panel6.Visible = false;
						Panel7.Visible = false;
						Panel8.Visible = false;
						Panel9.Visible = true;
						Panel9.Location = new System.Drawing.Point(2, 2);
						int l = 0;
						for (int i = 0, loopTo3 = DGVElectricalAccessory.Rows.Count - 1; i <= loopTo3; i++)
						{
							if (DGVElectricalAccessory[1, i].Value == null)
								l++;
						}

						if (l > 0)
						{
							BtnElectricalANext.Enabled = false;
						}
						else
						{
							BtnElectricalANext.Enabled = true;
						}

						this.oPanalPopulated.Add("Panel9", "Panel9");
					}
					else
					{
						this.oPanalPopulated.Add("Panel9", "Panel9");
						this.BtnElectricalANext_Click(sender, e);
					}
				}
				catch (Exception ex)
				{
				}
				oTbl.Dispose();
				oTbl = null;
				oUnMatchedTypes.Dispose();
				oUnMatchedTypes = null;
			}
		}

		private void BtnAssignHA_Click(System.Object sender, System.EventArgs e)
		{
			for (int i = 0, loopTo = DGVHyAccessory.SelectedRows.Count - 1; i <= loopTo; i++)
			{
				if (DGVHyAccessory.SelectedRows[i].Cells[0].Value != null)
					DGVHyAccessory.SelectedRows[i].Cells[1].Value = cmbHyAccessory.Text;
			}

			int j = 0;
			for (int i = 0, loopTo1 = DGVHyAccessory.Rows.Count - 1; i <= loopTo1; i++)
			{
				if (DGVHyAccessory[1, i].Value == null)
				{
					j++;
				}
				else if (string.IsNullOrEmpty(DGVHyAccessory[1, i].Value.ToString()))
				{
					j++;
				}
			}

			if (j > 0)
			{
				BtnHyAccessoryNext.Enabled = false;
			}
			else
			{
				BtnHyAccessoryNext.Enabled = true;
			}
		}

		private void BtnAssignPComp_Click(System.Object sender, System.EventArgs e)
		{
			for (int i = 0, loopTo = DGVPneuComponent.SelectedRows.Count - 1; i <= loopTo; i++)
			{
				if (DGVPneuComponent.SelectedRows[i].Cells[0].Value != null)
					DGVPneuComponent.SelectedRows[i].Cells[1].Value = cmbPneuComp.Text;
			}

			int j = 0;
			for (int i = 0, loopTo1 = DGVPneuComponent.Rows.Count - 1; i <= loopTo1; i++)
			{
				if (DGVPneuComponent[1, i].Value == null)
				{
					j++;
				}
				else if (string.IsNullOrEmpty(DGVPneuComponent[1, i].Value.ToString()))
				{
					j++;
				}
			}

			if (j > 0)
			{
				BtnPneuCompNext.Enabled = false;
			}
			else
			{
				BtnPneuCompNext.Enabled = true;
			}
		}

		private void BtnAssignPA_Click(System.Object sender, System.EventArgs e)
		{
			for (int i = 0, loopTo = DGVPneuAccessory.SelectedRows.Count - 1; i <= loopTo; i++)
			{
				if (DGVPneuAccessory.SelectedRows[i].Cells[0].Value != null)
					DGVPneuAccessory.SelectedRows[i].Cells[1].Value = cmbPneuAccessory.Text;
			}

			int j = 0;
			for (int i = 0, loopTo1 = DGVPneuAccessory.Rows.Count - 1; i <= loopTo1; i++)
			{
				if (DGVPneuAccessory[1, i].Value == null)
				{
					j++;
				}
				else if (string.IsNullOrEmpty(DGVPneuAccessory[1, i].Value.ToString()))
				{
					j++;
				}
			}

			if (j > 0)
			{
				BtnPneuAccessoryNext.Enabled = false;
			}
			else
			{
				BtnPneuAccessoryNext.Enabled = true;
			}
		}

		private void BtnECAssign_Click(System.Object sender, System.EventArgs e)
		{
			for (int i = 0, loopTo = DGVElectricalComp.SelectedRows.Count - 1; i <= loopTo; i++)
			{
				if (DGVElectricalComp.SelectedRows[i].Cells[0].Value != null)
					DGVElectricalComp.SelectedRows[i].Cells[1].Value = cmbElectricalComp.Text;
			}

			int j = 0;
			for (int i = 0, loopTo1 = DGVElectricalComp.Rows.Count - 1; i <= loopTo1; i++)
			{
				if (DGVElectricalComp[1, i].Value == null)
				{
					j++;
				}
				else if (string.IsNullOrEmpty(DGVElectricalComp[1, i].Value.ToString()))
				{
					j++;
				}
			}

			if (j > 0)
			{
				BtnElectricalCompNext.Enabled = false;
			}
			else
			{
				BtnElectricalCompNext.Enabled = true;
			}
		}

		private void BtnEAAssign_Click(System.Object sender, System.EventArgs e)
		{
			for (int i = 0, loopTo = DGVElectricalAccessory.SelectedRows.Count - 1; i <= loopTo; i++)
			{
				if (DGVElectricalAccessory.SelectedRows[i].Cells[0].Value != null)
					DGVElectricalAccessory.SelectedRows[i].Cells[1].Value = cmbElectricalAccessory.Text;
			}

			int j = 0;
			for (int i = 0, loopTo1 = DGVElectricalAccessory.Rows.Count - 1; i <= loopTo1; i++)
			{
				if (DGVElectricalAccessory[1, i].Value == null)
				{
					j++;
				}
				else if (string.IsNullOrEmpty(DGVElectricalAccessory[1, i].Value.ToString()))
				{
					j++;
				}
			}

			if (j > 0)
			{
				BtnElectricalANext.Enabled = false;
			}
			else
			{
				BtnElectricalANext.Enabled = true;
			}
		}

		private void BtnHyAccessoryCancel_Click(System.Object sender, System.EventArgs e)
		{
			Close();
		}

		private void BtnPneuCompCancel_Click(System.Object sender, System.EventArgs e)
		{
			Close();
		}

		private void BtnPneuAccessoryCancel_Click(System.Object sender, System.EventArgs e)
		{
			Close();
		}

		private void BtnElectricalCompCancel_Click(System.Object sender, System.EventArgs e)
		{
			Close();
		}

		private void BtnElectricalACancel_Click(System.Object sender, System.EventArgs e)
		{
			Close();
		}

		private void BtnUnitsBack_Click(System.Object sender, System.EventArgs e)
		{
			if (DGVUnitCategory.Rows.Count > 0)
			{
				Panel1.Visible = false;
				Panel2.Visible = false;
				Panel3.Visible = true;
				Panel4.Visible = false;
				Panel5.Visible = false;
				Panel6.Visible = false;
				Panel7.Visible = false;
				Panel8.Visible = false;
				Panel9.Visible = false;
				Panel3.Location = new System.Drawing.Point(2, 2);
			}
			else
			{
				this.BtnUnitCatBack_Click(sender, e);
			}
		}

		private void BtnUnitCatBack_Click(System.Object sender, System.EventArgs e)
		{
			if (DGVElectricalAccessory.Rows.Count > 0)
			{
				Panel1.Visible = false;
				Panel2.Visible = false;
				Panel3.Visible = false;
				Panel4.Visible = false;
				Panel5.Visible = false;
				Panel6.Visible = false;
				Panel7.Visible = false;
				Panel8.Visible = false;
				Panel9.Visible = true;
				Panel9.Location = new System.Drawing.Point(2, 2);
			}
			else
			{
				this.BtnEAccBack_Click(sender, e);
			}
		}

		private void BtnEAccBack_Click(System.Object sender, System.EventArgs e)
		{
			if (DGVElectricalComp.Rows.Count > 0)
			{
				Panel1.Visible = false;
				Panel2.Visible = false;
				Panel3.Visible = false;
				Panel4.Visible = false;
				Panel5.Visible = false;
				Panel6.Visible = false;
				Panel7.Visible = false;
				Panel8.Visible = true;
				Panel9.Visible = false;
				Panel8.Location = new System.Drawing.Point(2, 2);
			}
			else
			{
				this.BtnEcompBack_Click(sender, e);
			}
		}

		private void BtnEcompBack_Click(System.Object sender, System.EventArgs e)
		{
			if (DGVPneuAccessory.Rows.Count > 0)
			{
				Panel1.Visible = false;
				Panel2.Visible = false;
				Panel3.Visible = false;
				Panel4.Visible = false;
				Panel5.Visible = false;
				Panel6.Visible = false;
				Panel7.Visible = true;
				Panel8.Visible = false;
				Panel9.Visible = false;
				Panel7.Location = new System.Drawing.Point(2, 2);
			}
			else
			{
				this.BtnPneABack_Click(sender, e);
			}
		}

		private void BtnPneABack_Click(System.Object sender, System.EventArgs e)
		{
			if (DGVPneuComponent.Rows.Count > 0)
			{
				Panel1.Visible = false;
				Panel2.Visible = false;
				Panel3.Visible = false;
				Panel4.Visible = false;
				Panel5.Visible = false;
				Panel6.Visible = true;
				Panel7.Visible = false;
				Panel8.Visible = false;
				Panel9.Visible = false;
				Panel6.Location = new System.Drawing.Point(2, 2);
			}
			else
			{
				this.BtnPneCompBack_Click(sender, e);
			}
		}

		private void BtnPneCompBack_Click(System.Object sender, System.EventArgs e)
		{
			if (DGVHyAccessory.Rows.Count > 0)
			{
				Panel1.Visible = false;
				Panel2.Visible = false;
				Panel3.Visible = false;
				Panel4.Visible = false;
				Panel5.Visible = true;
				Panel6.Visible = false;
				Panel7.Visible = false;
				Panel8.Visible = false;
				Panel9.Visible = false;
				Panel5.Location = new System.Drawing.Point(2, 2);
			}
			else
			{
				this.BtnHyABack_Click(sender, e);
			}
		}

		private void BtnHyABack_Click(System.Object sender, System.EventArgs e)
		{
			if (DGVCompType.Rows.Count > 0)
			{
				Panel1.Visible = false;
				Panel2.Visible = true;
				Panel3.Visible = false;
				Panel4.Visible = false;
				Panel5.Visible = false;
				Panel6.Visible = false;
				Panel7.Visible = false;
				Panel8.Visible = false;
				Panel9.Visible = false;
				Panel2.Location = new System.Drawing.Point(2, 2);
			}
			else
			{
				this.BtnHyCompBack_Click(sender, e);
			}
		}

		private void BtnHyCompBack_Click(System.Object sender, System.EventArgs e)
		{
			Panel1.Visible = true;
			Panel2.Visible = false;
			Panel3.Visible = false;
			Panel4.Visible = false;
			Panel5.Visible = false;
			Panel6.Visible = false;
			Panel7.Visible = false;
			Panel8.Visible = false;
			Panel9.Visible = false;
			Panel1.Location = new System.Drawing.Point(2, 2);
		}

		private void DGVUnitCategory_CellMouseLeave(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			DGVUnitCategory.EndEdit();
		}

		private void DGVUnit_CellMouseLeave(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			DGVUnit.EndEdit();
		}

		private void MigrateDatabase_MouseEnter(object sender, EventArgs e)
		{
			DGVUnit.EndEdit();
			DGVUnitCategory.EndEdit();
		}
		#endregion

		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		internal System.Windows.Forms.Panel Panel1;
		internal System.Windows.Forms.Label Label4;
		internal System.Windows.Forms.ComboBox cmbCompGroup;
		internal System.Windows.Forms.DataGridView DGVCompType;
		internal System.Windows.Forms.Button BtnAssign;
		internal System.Windows.Forms.Label Label2;
		internal System.Windows.Forms.CheckBox chkBackupFiles;
		private System.Windows.Forms.Button _cmdBrowse;

		public virtual System.Windows.Forms.Button cmdBrowse
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _cmdBrowse;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_cmdBrowse != null)
				{
					_cmdBrowse.Click -= cmdBrowse_Click;
				}
				_cmdBrowse = value;
				if (_cmdBrowse != null)
				{
					_cmdBrowse.Click += cmdBrowse_Click;
				}
			}
		}

		private System.Windows.Forms.TextBox _txtbackupPath;

		public virtual System.Windows.Forms.TextBox txtbackupPath
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _txtbackupPath;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_txtbackupPath = value;
			}
		}
		private System.Windows.Forms.Label _Label3;

		public virtual System.Windows.Forms.Label Label3
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _Label3;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_Label3 = value;
			}
		}
		private System.Windows.Forms.Label _LblSentinfo;

		public virtual System.Windows.Forms.Label LblSentinfo
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _LblSentinfo;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_LblSentinfo = value;
			}
		}
		private System.Windows.Forms.Label _Label1;

		public virtual System.Windows.Forms.Label Label1
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _Label1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_Label1 = value;
			}
		}
		internal System.Windows.Forms.Button BtnPanelBrowseNext;
		internal System.Windows.Forms.Button BtnPanelBrowseCancel;
		internal System.Windows.Forms.FolderBrowserDialog FolderBrowserDialog;
		internal System.Windows.Forms.Panel Panel2;
		internal System.Windows.Forms.Label Label5;
		internal System.Windows.Forms.Button BtnPanalCompTypeNext;
		internal System.Windows.Forms.Button BtnPanelCompTypeCancel;
		internal System.Windows.Forms.Panel Panel3;
		internal System.Windows.Forms.Label Label6;
		internal System.Windows.Forms.Button BtnPanelUCategoryNext;
		internal System.Windows.Forms.Button BtnPanelUCategoryCancel;
		internal System.Windows.Forms.DataGridView DGVUnitCategory;
		internal System.Windows.Forms.Panel Panel4;
		internal System.Windows.Forms.Button cmdExit;
		internal System.Windows.Forms.Button cmdUpgrade;
		internal System.Windows.Forms.Label Label7;
		internal System.Windows.Forms.DataGridView DGVUnit;
		internal System.Windows.Forms.Panel Panel5;
		internal System.Windows.Forms.Label Label8;
		internal System.Windows.Forms.Button BtnHyAccessoryNext;
		internal System.Windows.Forms.Button BtnHyAccessoryCancel;
		internal System.Windows.Forms.Label Label9;
		internal System.Windows.Forms.DataGridView DGVHyAccessory;
		internal System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn2;
		internal System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn3;
		internal System.Windows.Forms.ComboBox cmbHyAccessory;
		internal System.Windows.Forms.Button BtnAssignHA;
		internal System.Windows.Forms.Panel Panel6;
		internal System.Windows.Forms.Label Label10;
		internal System.Windows.Forms.Button BtnPneuCompNext;
		internal System.Windows.Forms.Button BtnPneuCompCancel;
		internal System.Windows.Forms.Label Label11;
		internal System.Windows.Forms.DataGridView DGVPneuComponent;
		internal System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn4;
		internal System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn5;
		internal System.Windows.Forms.ComboBox cmbPneuComp;
		internal System.Windows.Forms.Button BtnAssignPComp;
		internal System.Windows.Forms.Panel Panel7;
		internal System.Windows.Forms.Label Label12;
		internal System.Windows.Forms.Button BtnPneuAccessoryNext;
		internal System.Windows.Forms.Button BtnPneuAccessoryCancel;
		internal System.Windows.Forms.Label Label13;
		internal System.Windows.Forms.DataGridView DGVPneuAccessory;
		internal System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn6;
		internal System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn7;
		internal System.Windows.Forms.ComboBox cmbPneuAccessory;
		internal System.Windows.Forms.Button BtnAssignPA;
		internal System.Windows.Forms.Panel Panel8;
		internal System.Windows.Forms.Label Label14;
		internal System.Windows.Forms.Button BtnElectricalCompNext;
		internal System.Windows.Forms.Button BtnElectricalCompCancel;
		internal System.Windows.Forms.Label Label15;
		internal System.Windows.Forms.DataGridView DGVElectricalComp;
		internal System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn8;
		internal System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn9;
		internal System.Windows.Forms.ComboBox cmbElectricalComp;
		internal System.Windows.Forms.Button BtnECAssign;
		internal System.Windows.Forms.Panel Panel9;
		internal System.Windows.Forms.Label Label16;
		internal System.Windows.Forms.Button BtnElectricalANext;
		internal System.Windows.Forms.Button BtnElectricalACancel;
		internal System.Windows.Forms.Label Label17;
		internal System.Windows.Forms.DataGridView DGVElectricalAccessory;
		internal System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn10;
		internal System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn11;
		internal System.Windows.Forms.ComboBox cmbElectricalAccessory;
		internal System.Windows.Forms.Button BtnEAAssign;
		internal System.Windows.Forms.DataGridViewTextBoxColumn ComponentType;
		internal System.Windows.Forms.DataGridViewTextBoxColumn ComponentGroup;
		internal System.Windows.Forms.DataGridViewTextBoxColumn UnitCategory;
		internal System.Windows.Forms.DataGridViewComboBoxColumn EquivalentCategory;
		internal System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn1;
		internal System.Windows.Forms.DataGridViewComboBoxColumn DataGridViewComboBoxColumn1;
		internal System.Windows.Forms.Button BtnHyCompBack;
		internal System.Windows.Forms.Button BtnUnitCatBack;
		internal System.Windows.Forms.Button BtnUnitsBack;
		internal System.Windows.Forms.Button BtnHyABack;
		internal System.Windows.Forms.Button BtnPneCompBack;
		internal System.Windows.Forms.Button BtnPneABack;
		internal System.Windows.Forms.Button BtnEcompBack;
		internal System.Windows.Forms.Button BtnEAccBack;
		internal System.Windows.Forms.Label Label18;
		internal System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn12;
		internal System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn13;
		internal System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn14;


		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer. Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MigrateDatabase));
			this.Panel1 = new System.Windows.Forms.Panel();
			this.Label18 = new System.Windows.Forms.Label();
			this.BtnPanelBrowseNext = new System.Windows.Forms.Button();
			this.BtnPanelBrowseCancel = new System.Windows.Forms.Button();
			this.Label2 = new System.Windows.Forms.Label();
			this.chkBackupFiles = new System.Windows.Forms.CheckBox();
			this._cmdBrowse = new System.Windows.Forms.Button();
			this._cmdBrowse.Click += new System.EventHandler(this.cmdBrowse_Click);
			this._txtbackupPath = new System.Windows.Forms.TextBox();
			this._Label3 = new System.Windows.Forms.Label();
			this._LblSentinfo = new System.Windows.Forms.Label();
			this._Label1 = new System.Windows.Forms.Label();
			this.Label4 = new System.Windows.Forms.Label();
			this.cmbCompGroup = new System.Windows.Forms.ComboBox();
			this.DGVCompType = new System.Windows.Forms.DataGridView();
			this.ComponentType = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ComponentGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.BtnAssign = new System.Windows.Forms.Button();
			this.FolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
			this.Panel2 = new System.Windows.Forms.Panel();
			this.BtnHyCompBack = new System.Windows.Forms.Button();
			this.Label5 = new System.Windows.Forms.Label();
			this.BtnPanalCompTypeNext = new System.Windows.Forms.Button();
			this.BtnPanelCompTypeCancel = new System.Windows.Forms.Button();
			this.Panel3 = new System.Windows.Forms.Panel();
			this.BtnUnitCatBack = new System.Windows.Forms.Button();
			this.Label6 = new System.Windows.Forms.Label();
			this.DGVUnitCategory = new System.Windows.Forms.DataGridView();
			this.UnitCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.EquivalentCategory = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.BtnPanelUCategoryNext = new System.Windows.Forms.Button();
			this.BtnPanelUCategoryCancel = new System.Windows.Forms.Button();
			this.Panel4 = new System.Windows.Forms.Panel();
			this.BtnUnitsBack = new System.Windows.Forms.Button();
			this.DGVUnit = new System.Windows.Forms.DataGridView();
			this.Label7 = new System.Windows.Forms.Label();
			this.cmdExit = new System.Windows.Forms.Button();
			this.cmdUpgrade = new System.Windows.Forms.Button();
			this.DataGridViewComboBoxColumn1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.Panel5 = new System.Windows.Forms.Panel();
			this.cmbHyAccessory = new System.Windows.Forms.ComboBox();
			this.BtnHyABack = new System.Windows.Forms.Button();
			this.Label8 = new System.Windows.Forms.Label();
			this.BtnHyAccessoryNext = new System.Windows.Forms.Button();
			this.BtnHyAccessoryCancel = new System.Windows.Forms.Button();
			this.Label9 = new System.Windows.Forms.Label();
			this.DGVHyAccessory = new System.Windows.Forms.DataGridView();
			this.BtnAssignHA = new System.Windows.Forms.Button();
			this.Panel6 = new System.Windows.Forms.Panel();
			this.BtnPneCompBack = new System.Windows.Forms.Button();
			this.Label10 = new System.Windows.Forms.Label();
			this.BtnPneuCompNext = new System.Windows.Forms.Button();
			this.BtnPneuCompCancel = new System.Windows.Forms.Button();
			this.Label11 = new System.Windows.Forms.Label();
			this.DGVPneuComponent = new System.Windows.Forms.DataGridView();
			this.cmbPneuComp = new System.Windows.Forms.ComboBox();
			this.BtnAssignPComp = new System.Windows.Forms.Button();
			this.Panel7 = new System.Windows.Forms.Panel();
			this.BtnPneABack = new System.Windows.Forms.Button();
			this.Label12 = new System.Windows.Forms.Label();
			this.BtnPneuAccessoryNext = new System.Windows.Forms.Button();
			this.BtnPneuAccessoryCancel = new System.Windows.Forms.Button();
			this.Label13 = new System.Windows.Forms.Label();
			this.DGVPneuAccessory = new System.Windows.Forms.DataGridView();
			this.cmbPneuAccessory = new System.Windows.Forms.ComboBox();
			this.BtnAssignPA = new System.Windows.Forms.Button();
			this.Panel8 = new System.Windows.Forms.Panel();
			this.BtnEcompBack = new System.Windows.Forms.Button();
			this.Label14 = new System.Windows.Forms.Label();
			this.BtnElectricalCompNext = new System.Windows.Forms.Button();
			this.BtnElectricalCompCancel = new System.Windows.Forms.Button();
			this.Label15 = new System.Windows.Forms.Label();
			this.DGVElectricalComp = new System.Windows.Forms.DataGridView();
			this.DataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.cmbElectricalComp = new System.Windows.Forms.ComboBox();
			this.BtnECAssign = new System.Windows.Forms.Button();
			this.Panel9 = new System.Windows.Forms.Panel();
			this.BtnEAccBack = new System.Windows.Forms.Button();
			this.Label16 = new System.Windows.Forms.Label();
			this.BtnElectricalANext = new System.Windows.Forms.Button();
			this.BtnElectricalACancel = new System.Windows.Forms.Button();
			this.Label17 = new System.Windows.Forms.Label();
			this.DGVElectricalAccessory = new System.Windows.Forms.DataGridView();
			this.cmbElectricalAccessory = new System.Windows.Forms.ComboBox();
			this.BtnEAAssign = new System.Windows.Forms.Button();
			this.DataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.DGVCompType).BeginInit();
			this.Panel2.SuspendLayout();
			this.Panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.DGVUnitCategory).BeginInit();
			this.Panel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.DGVUnit).BeginInit();
			this.Panel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.DGVHyAccessory).BeginInit();
			this.Panel6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.DGVPneuComponent).BeginInit();
			this.Panel7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.DGVPneuAccessory).BeginInit();
			this.Panel8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.DGVElectricalComp).BeginInit();
			this.Panel9.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.DGVElectricalAccessory).BeginInit();
			this.SuspendLayout();
			//
			//Panel1
			//
			this.Panel1.AccessibleName = "Panel1";
			this.Panel1.Controls.Add(this.Label18);
			this.Panel1.Controls.Add(this.BtnPanelBrowseNext);
			this.Panel1.Controls.Add(this.BtnPanelBrowseCancel);
			this.Panel1.Controls.Add(this.Label2);
			this.Panel1.Controls.Add(this.chkBackupFiles);
			this.Panel1.Controls.Add(this._cmdBrowse);
			this.Panel1.Controls.Add(this._txtbackupPath);
			this.Panel1.Controls.Add(this._Label3);
			this.Panel1.Controls.Add(this._LblSentinfo);
			this.Panel1.Controls.Add(this._Label1);
			this.Panel1.Location = new System.Drawing.Point(2, 2);
			this.Panel1.Name = "Panel1";
			this.Panel1.Size = new System.Drawing.Size(494, 364);
			this.Panel1.TabIndex = 2;
			//
			//Label18
			//
			this.Label18.AccessibleName = "Label18";
			this.Label18.AutoSize = true;
			this.Label18.Location = new System.Drawing.Point(6, 22);
			this.Label18.Name = "Label18";
			this.Label18.Size = new System.Drawing.Size(172, 15);
			this.Label18.TabIndex = 22;
            this.Label18.Text = "be migrated to the new format.";
			//
			//BtnPanelBrowseNext
			//
			this.BtnPanelBrowseNext.AccessibleName = "BtnPanelBrowseNext";
			this.BtnPanelBrowseNext.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.BtnPanelBrowseNext.Location = new System.Drawing.Point(318, 334);
			this.BtnPanelBrowseNext.Name = "BtnPanelBrowseNext";
			this.BtnPanelBrowseNext.Size = new System.Drawing.Size(75, 25);
			this.BtnPanelBrowseNext.TabIndex = 20;
			this.BtnPanelBrowseNext.Text = "Next";
			this.BtnPanelBrowseNext.UseVisualStyleBackColor = true;
			this.BtnPanelBrowseNext.Click += new System.EventHandler(this.BtnPanelBrowseNext_Click);
			//
			//BtnPanelBrowseCancel
			//
			this.BtnPanelBrowseCancel.AccessibleName = "BtnPanelBrowseCancel";
			this.BtnPanelBrowseCancel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.BtnPanelBrowseCancel.Location = new System.Drawing.Point(398, 334);
			this.BtnPanelBrowseCancel.Name = "BtnPanelBrowseCancel";
			this.BtnPanelBrowseCancel.Size = new System.Drawing.Size(75, 25);
			this.BtnPanelBrowseCancel.TabIndex = 21;
			this.BtnPanelBrowseCancel.Text = "Cancel";
			this.BtnPanelBrowseCancel.UseVisualStyleBackColor = true;
			this.BtnPanelBrowseCancel.Click += new System.EventHandler(this.BtnPanelBrowseCancel_Click);
			//
			//Label2
			//
			this.Label2.AccessibleName = "Label2";
			this.Label2.AutoSize = true;
			this.Label2.Location = new System.Drawing.Point(33, 114);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(113, 15);
			this.Label2.TabIndex = 17;
			this.Label2.Text = "Location for backup";
			//
			//chkBackupFiles
			//
			this.chkBackupFiles.AccessibleName = "chkBackupFiles";
			this.chkBackupFiles.AutoSize = true;
			this.chkBackupFiles.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
			this.chkBackupFiles.Checked = true;
			this.chkBackupFiles.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkBackupFiles.Location = new System.Drawing.Point(18, 91);
			this.chkBackupFiles.Name = "chkBackupFiles";
			this.chkBackupFiles.Size = new System.Drawing.Size(203, 19);
			this.chkBackupFiles.TabIndex = 16;
			this.chkBackupFiles.Text = "Create a backup before migrating";
			this.chkBackupFiles.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.chkBackupFiles.UseVisualStyleBackColor = true;
			//
			//_cmdBrowse
			//
			this._cmdBrowse.AccessibleName = "cmdBrowse";
			this._cmdBrowse.BackColor = System.Drawing.SystemColors.Control;
			this._cmdBrowse.ForeColor = System.Drawing.SystemColors.ControlText;
			this._cmdBrowse.Location = new System.Drawing.Point(398, 128);
			this._cmdBrowse.Name = "_cmdBrowse";
			this._cmdBrowse.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._cmdBrowse.Size = new System.Drawing.Size(75, 25);
			this._cmdBrowse.TabIndex = 19;
			this._cmdBrowse.Text = "Browse...";
			this._cmdBrowse.UseVisualStyleBackColor = true;
			//
			//_txtbackupPath
			//
			this._txtbackupPath.AcceptsReturn = true;
			this._txtbackupPath.AccessibleName = "txtbackupPath";
			this._txtbackupPath.BackColor = System.Drawing.SystemColors.Window;
			this._txtbackupPath.Cursor = System.Windows.Forms.Cursors.IBeam;
			this._txtbackupPath.ForeColor = System.Drawing.SystemColors.WindowText;
			this._txtbackupPath.Location = new System.Drawing.Point(36, 132);
			this._txtbackupPath.MaxLength = 0;
			this._txtbackupPath.Name = "_txtbackupPath";
			this._txtbackupPath.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._txtbackupPath.Size = new System.Drawing.Size(356, 23);
			this._txtbackupPath.TabIndex = 18;
			//
			//_Label3
			//
			this._Label3.AccessibleName = "Label3";
			this._Label3.AutoSize = true;
			this._Label3.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this._Label3.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label3.Location = new System.Drawing.Point(6, 51);
			this._Label3.Name = "_Label3";
			this._Label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label3.Size = new System.Drawing.Size(210, 13);
			this._Label3.TabIndex = 14;
			this._Label3.Text = "Choose whether to create a backup";
			//
			//_LblSentinfo
			//
			this._LblSentinfo.AccessibleName = "LblSentinfo";
			this._LblSentinfo.ForeColor = System.Drawing.SystemColors.WindowText;
			this._LblSentinfo.Location = new System.Drawing.Point(5, 6);
			this._LblSentinfo.Name = "_LblSentinfo";
			this._LblSentinfo.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._LblSentinfo.Size = new System.Drawing.Size(471, 48);
			this._LblSentinfo.TabIndex = 13;
			this._LblSentinfo.Text = "The data library you are using was created in a previous version of HyDraw. The " + "data library must  ";
			//
			//_Label1
			//
			this._Label1.AccessibleName = "Label1";
			this._Label1.AutoSize = true;
			this._Label1.ForeColor = System.Drawing.SystemColors.WindowText;
			this._Label1.Location = new System.Drawing.Point(15, 70);
			this._Label1.Name = "_Label1";
			this._Label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label1.Size = new System.Drawing.Size(440, 15);
			this._Label1.TabIndex = 15;
			this._Label1.Text = "If you want a copy of your data library in the current format, it must be backed" + " up.";
			//
			//Label4
			//
			this.Label4.AccessibleName = "Label4";
			this.Label4.AutoSize = true;
			this.Label4.Location = new System.Drawing.Point(6, 305);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(107, 15);
			this.Label4.TabIndex = 23;
			this.Label4.Text = "Component Group";
			//
			//cmbCompGroup
			//
			this.cmbCompGroup.AccessibleName = "cmbCompGroup";
			this.cmbCompGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCompGroup.FormattingEnabled = true;
			this.cmbCompGroup.Location = new System.Drawing.Point(119, 302);
			this.cmbCompGroup.Name = "cmbCompGroup";
			this.cmbCompGroup.Size = new System.Drawing.Size(273, 23);
			this.cmbCompGroup.TabIndex = 22;
			//
			//DGVCompType
			//
			this.DGVCompType.AccessibleName = "DGVCompType";
			this.DGVCompType.AllowUserToAddRows = false;
			this.DGVCompType.AllowUserToDeleteRows = false;
			DataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.DGVCompType.AlternatingRowsDefaultCellStyle = DataGridViewCellStyle1;
			this.DGVCompType.BackgroundColor = System.Drawing.Color.White;
			DataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			DataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			DataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			DataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			DataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			DataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			DataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.DGVCompType.ColumnHeadersDefaultCellStyle = DataGridViewCellStyle2;
			this.DGVCompType.ColumnHeadersHeight = 25;
			this.DGVCompType.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.DGVCompType.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.ComponentType,
			this.ComponentGroup});
			this.DGVCompType.Location = new System.Drawing.Point(8, 24);
			this.DGVCompType.Name = "DGVCompType";
			this.DGVCompType.RowHeadersVisible = false;
			this.DGVCompType.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.DGVCompType.Size = new System.Drawing.Size(464, 268);
			this.DGVCompType.TabIndex = 21;
			//
			//ComponentType
			//
			this.ComponentType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.ComponentType.DividerWidth = 1;
			this.ComponentType.HeaderText = "Component Type";
			this.ComponentType.Name = "ComponentType";
			this.ComponentType.ReadOnly = true;
			//
			//ComponentGroup
			//
			this.ComponentGroup.HeaderText = "Component Group";
			this.ComponentGroup.Name = "ComponentGroup";
			this.ComponentGroup.ReadOnly = true;
			this.ComponentGroup.Width = 200;
			//
			//BtnAssign
			//
			this.BtnAssign.AccessibleName = "BtnAssign";
			this.BtnAssign.Location = new System.Drawing.Point(398, 299);
			this.BtnAssign.Name = "BtnAssign";
			this.BtnAssign.Size = new System.Drawing.Size(75, 25);
			this.BtnAssign.TabIndex = 20;
			this.BtnAssign.Text = "Assign";
			this.BtnAssign.UseVisualStyleBackColor = true;
			this.BtnAssign.Click += new System.EventHandler(this.BtnAssign_Click);
			//
			//FolderBrowserDialog
			//
			this.FolderBrowserDialog.Description = "Select Backup Folder";
			//
			//Panel2
			//
			this.Panel2.AccessibleName = "Panel2";
			this.Panel2.Controls.Add(this.BtnHyCompBack);
			this.Panel2.Controls.Add(this.Label5);
			this.Panel2.Controls.Add(this.BtnPanalCompTypeNext);
			this.Panel2.Controls.Add(this.BtnPanelCompTypeCancel);
			this.Panel2.Controls.Add(this.Label4);
			this.Panel2.Controls.Add(this.DGVCompType);
			this.Panel2.Controls.Add(this.cmbCompGroup);
			this.Panel2.Controls.Add(this.BtnAssign);
			this.Panel2.Location = new System.Drawing.Point(2, 391);
			this.Panel2.Name = "Panel2";
			this.Panel2.Size = new System.Drawing.Size(494, 374);
			this.Panel2.TabIndex = 3;
			//
			//BtnHyCompBack
			//
			this.BtnHyCompBack.AccessibleName = "BtnHyCompBack";
			this.BtnHyCompBack.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.BtnHyCompBack.Location = new System.Drawing.Point(238, 336);
			this.BtnHyCompBack.Name = "BtnHyCompBack";
			this.BtnHyCompBack.Size = new System.Drawing.Size(75, 25);
			this.BtnHyCompBack.TabIndex = 27;
			this.BtnHyCompBack.Text = "Back";
			this.BtnHyCompBack.UseVisualStyleBackColor = true;
			this.BtnHyCompBack.Click += new System.EventHandler(this.BtnHyCompBack_Click);
			//
			//Label5
			//
			this.Label5.AccessibleName = "Label5";
			this.Label5.AutoSize = true;
			this.Label5.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.Label5.Location = new System.Drawing.Point(6, 6);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(238, 13);
			this.Label5.TabIndex = 26;
			this.Label5.Text = "Assign Unmatched Component Types : Hydraulic";
			//
			//BtnPanalCompTypeNext
			//
			this.BtnPanalCompTypeNext.AccessibleName = "BtnPanalCompTypeNext";
			this.BtnPanalCompTypeNext.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.BtnPanalCompTypeNext.Location = new System.Drawing.Point(318, 336);
			this.BtnPanalCompTypeNext.Name = "BtnPanalCompTypeNext";
			this.BtnPanalCompTypeNext.Size = new System.Drawing.Size(75, 25);
			this.BtnPanalCompTypeNext.TabIndex = 24;
			this.BtnPanalCompTypeNext.Text = "Next";
			this.BtnPanalCompTypeNext.UseVisualStyleBackColor = true;
			this.BtnPanalCompTypeNext.Click += new System.EventHandler(this.BtnPanalCompTypeNext_Click);
			//
			//BtnPanelCompTypeCancel
			//
			this.BtnPanelCompTypeCancel.AccessibleName = "BtnPanelCompTypeCancel";
			this.BtnPanelCompTypeCancel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.BtnPanelCompTypeCancel.Location = new System.Drawing.Point(398, 336);
			this.BtnPanelCompTypeCancel.Name = "BtnPanelCompTypeCancel";
			this.BtnPanelCompTypeCancel.Size = new System.Drawing.Size(75, 25);
			this.BtnPanelCompTypeCancel.TabIndex = 25;
			this.BtnPanelCompTypeCancel.Text = "Cancel";
			this.BtnPanelCompTypeCancel.UseVisualStyleBackColor = true;
			this.BtnPanelCompTypeCancel.Click += new System.EventHandler(this.BtnPanelCompTypeCancel_Click);
			//
			//Panel3
			//
			this.Panel3.AccessibleName = "Panel3";
			this.Panel3.Controls.Add(this.BtnUnitCatBack);
			this.Panel3.Controls.Add(this.Label6);
			this.Panel3.Controls.Add(this.DGVUnitCategory);
			this.Panel3.Controls.Add(this.BtnPanelUCategoryNext);
			this.Panel3.Controls.Add(this.BtnPanelUCategoryCancel);
			this.Panel3.Location = new System.Drawing.Point(991, 369);
			this.Panel3.Name = "Panel3";
			this.Panel3.Size = new System.Drawing.Size(494, 376);
			this.Panel3.TabIndex = 4;
			//
			//BtnUnitCatBack
			//
			this.BtnUnitCatBack.AccessibleName = "BtnUnitCatBack";
			this.BtnUnitCatBack.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.BtnUnitCatBack.Location = new System.Drawing.Point(238, 336);
			this.BtnUnitCatBack.Name = "BtnUnitCatBack";
			this.BtnUnitCatBack.Size = new System.Drawing.Size(75, 25);
			this.BtnUnitCatBack.TabIndex = 29;
			this.BtnUnitCatBack.Text = "Back";
			this.BtnUnitCatBack.UseVisualStyleBackColor = true;
			this.BtnUnitCatBack.Click += new System.EventHandler(this.BtnUnitCatBack_Click);
			//
			//Label6
			//
			this.Label6.AccessibleName = "Label6";
			this.Label6.AutoSize = true;
			this.Label6.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.Label6.Location = new System.Drawing.Point(6, 6);
			this.Label6.Name = "Label6";
			this.Label6.Size = new System.Drawing.Size(216, 13);
			this.Label6.TabIndex = 28;
			this.Label6.Text = "Select Unassigned Equivalent Unit Category";
			//
			//DGVUnitCategory
			//
			this.DGVUnitCategory.AccessibleName = "DGVUnitCategory";
			this.DGVUnitCategory.AllowUserToAddRows = false;
			this.DGVUnitCategory.AllowUserToDeleteRows = false;
			DataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
			this.DGVUnitCategory.AlternatingRowsDefaultCellStyle = DataGridViewCellStyle3;
			this.DGVUnitCategory.BackgroundColor = System.Drawing.Color.White;
			DataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			DataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
			DataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			DataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
			DataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			DataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			DataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.DGVUnitCategory.ColumnHeadersDefaultCellStyle = DataGridViewCellStyle4;
			this.DGVUnitCategory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.DGVUnitCategory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.UnitCategory,
			this.EquivalentCategory});
			this.DGVUnitCategory.Location = new System.Drawing.Point(8, 24);
			this.DGVUnitCategory.Name = "DGVUnitCategory";
			this.DGVUnitCategory.RowHeadersVisible = false;
			this.DGVUnitCategory.RowTemplate.Height = 23;
			this.DGVUnitCategory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.DGVUnitCategory.Size = new System.Drawing.Size(464, 299);
			this.DGVUnitCategory.TabIndex = 22;
			this.DGVUnitCategory.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVUnitCategory_CellMouseLeave);
			this.DGVUnitCategory.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVUnitCategory_CellValueChanged);
			//
			//UnitCategory
			//
			this.UnitCategory.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.UnitCategory.HeaderText = "Unit Category";
			this.UnitCategory.Name = "UnitCategory";
			this.UnitCategory.ReadOnly = true;
			this.UnitCategory.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			//
			//EquivalentCategory
			//
			this.EquivalentCategory.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.EquivalentCategory.HeaderText = "Equivalent Unit Category";
			this.EquivalentCategory.Name = "EquivalentCategory";
			this.EquivalentCategory.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.EquivalentCategory.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			//
			//BtnPanelUCategoryNext
			//
			this.BtnPanelUCategoryNext.AccessibleName = "BtnPanelUCategoryNext";
			this.BtnPanelUCategoryNext.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.BtnPanelUCategoryNext.Location = new System.Drawing.Point(318, 336);
			this.BtnPanelUCategoryNext.Name = "BtnPanelUCategoryNext";
			this.BtnPanelUCategoryNext.Size = new System.Drawing.Size(75, 25);
			this.BtnPanelUCategoryNext.TabIndex = 26;
			this.BtnPanelUCategoryNext.Text = "Next";
			this.BtnPanelUCategoryNext.UseVisualStyleBackColor = true;
			this.BtnPanelUCategoryNext.Click += new System.EventHandler(this.BtnPanelUCategoryNext_Click);
			//
			//BtnPanelUCategoryCancel
			//
			this.BtnPanelUCategoryCancel.AccessibleName = "BtnPanelUCategoryCancel";
			this.BtnPanelUCategoryCancel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.BtnPanelUCategoryCancel.Location = new System.Drawing.Point(398, 336);
			this.BtnPanelUCategoryCancel.Name = "BtnPanelUCategoryCancel";
			this.BtnPanelUCategoryCancel.Size = new System.Drawing.Size(75, 25);
			this.BtnPanelUCategoryCancel.TabIndex = 27;
			this.BtnPanelUCategoryCancel.Text = "Cancel";
			this.BtnPanelUCategoryCancel.UseVisualStyleBackColor = true;
			this.BtnPanelUCategoryCancel.Click += new System.EventHandler(this.BtnPanelUCategoryCancel_Click);
			//
			//Panel4
			//
			this.Panel4.AccessibleName = "Panel4";
			this.Panel4.Controls.Add(this.BtnUnitsBack);
			this.Panel4.Controls.Add(this.DGVUnit);
			this.Panel4.Controls.Add(this.Label7);
			this.Panel4.Controls.Add(this.cmdExit);
			this.Panel4.Controls.Add(this.cmdUpgrade);
			this.Panel4.Location = new System.Drawing.Point(1490, 383);
			this.Panel4.Name = "Panel4";
			this.Panel4.Size = new System.Drawing.Size(494, 376);
			this.Panel4.TabIndex = 5;
			//
			//BtnUnitsBack
			//
			this.BtnUnitsBack.AccessibleName = "BtnUnitsBack";
			this.BtnUnitsBack.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.BtnUnitsBack.Location = new System.Drawing.Point(238, 336);
			this.BtnUnitsBack.Name = "BtnUnitsBack";
			this.BtnUnitsBack.Size = new System.Drawing.Size(75, 25);
			this.BtnUnitsBack.TabIndex = 33;
			this.BtnUnitsBack.Text = "Back";
			this.BtnUnitsBack.UseVisualStyleBackColor = true;
			this.BtnUnitsBack.Click += new System.EventHandler(this.BtnUnitsBack_Click);
			//
			//DGVUnit
			//
			this.DGVUnit.AccessibleName = "DGVUnit";
			this.DGVUnit.AllowUserToAddRows = false;
			this.DGVUnit.AllowUserToDeleteRows = false;
			DataGridViewCellStyle5.BackColor = System.Drawing.Color.WhiteSmoke;
			this.DGVUnit.AlternatingRowsDefaultCellStyle = DataGridViewCellStyle5;
			this.DGVUnit.BackgroundColor = System.Drawing.Color.White;
			DataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			DataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
			DataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			DataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
			DataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			DataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			DataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.DGVUnit.ColumnHeadersDefaultCellStyle = DataGridViewCellStyle6;
			this.DGVUnit.ColumnHeadersHeight = 34;
			this.DGVUnit.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.DGVUnit.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.DataGridViewTextBoxColumn1,
			this.DataGridViewComboBoxColumn1});
			this.DGVUnit.Location = new System.Drawing.Point(8, 24);
			this.DGVUnit.Name = "DGVUnit";
			this.DGVUnit.RowHeadersVisible = false;
			this.DGVUnit.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.DGVUnit.Size = new System.Drawing.Size(464, 299);
			this.DGVUnit.TabIndex = 31;
			this.DGVUnit.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVUnit_CellMouseLeave);
			this.DGVUnit.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVUnit_CellValueChanged);
			//
			//Label7
			//
			this.Label7.AccessibleName = "Label7";
			this.Label7.AutoSize = true;
			this.Label7.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.Label7.Location = new System.Drawing.Point(6, 6);
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.Size(176, 13);
			this.Label7.TabIndex = 29;
			this.Label7.Text = "Select Unassigned Equivalent Units";
			//
			//cmdExit
			//
			this.cmdExit.AccessibleName = "cmdExit";
			this.cmdExit.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.cmdExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdExit.Location = new System.Drawing.Point(398, 336);
			this.cmdExit.Name = "cmdExit";
			this.cmdExit.Size = new System.Drawing.Size(75, 25);
			this.cmdExit.TabIndex = 7;
			this.cmdExit.Text = "Exit";
			this.cmdExit.UseVisualStyleBackColor = true;
			this.cmdExit.Click += new System.EventHandler(this.cmdExit_Click);
			//
			//cmdUpgrade
			//
			this.cmdUpgrade.AccessibleName = "cmdUpgrade";
			this.cmdUpgrade.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.cmdUpgrade.Location = new System.Drawing.Point(318, 336);
			this.cmdUpgrade.Name = "cmdUpgrade";
			this.cmdUpgrade.Size = new System.Drawing.Size(75, 25);
			this.cmdUpgrade.TabIndex = 6;
			this.cmdUpgrade.Text = "Migrate";
			this.cmdUpgrade.UseVisualStyleBackColor = true;
			this.cmdUpgrade.Click += new System.EventHandler(this.cmdUpgrade_Click);
			//
			//DataGridViewComboBoxColumn1
			//
			this.DataGridViewComboBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.DataGridViewComboBoxColumn1.HeaderText = "Equivalent Units";
			this.DataGridViewComboBoxColumn1.Name = "DataGridViewComboBoxColumn1";
			this.DataGridViewComboBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.DataGridViewComboBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			//
			//Panel5
			//
			this.Panel5.AccessibleName = "Panel5";
			this.Panel5.Controls.Add(this.cmbHyAccessory);
			this.Panel5.Controls.Add(this.BtnHyABack);
			this.Panel5.Controls.Add(this.Label8);
			this.Panel5.Controls.Add(this.BtnHyAccessoryNext);
			this.Panel5.Controls.Add(this.BtnHyAccessoryCancel);
			this.Panel5.Controls.Add(this.Label9);
			this.Panel5.Controls.Add(this.DGVHyAccessory);
			this.Panel5.Controls.Add(this.BtnAssignHA);
			this.Panel5.Location = new System.Drawing.Point(497, 2);
			this.Panel5.Name = "Panel5";
			this.Panel5.Size = new System.Drawing.Size(495, 364);
			this.Panel5.TabIndex = 6;
			//
			//cmbHyAccessory
			//
			this.cmbHyAccessory.AccessibleName = "cmbHyAccessory";
			this.cmbHyAccessory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbHyAccessory.FormattingEnabled = true;
			this.cmbHyAccessory.Location = new System.Drawing.Point(119, 302);
			this.cmbHyAccessory.Name = "cmbHyAccessory";
			this.cmbHyAccessory.Size = new System.Drawing.Size(273, 23);
			this.cmbHyAccessory.TabIndex = 22;
			//
			//BtnHyABack
			//
			this.BtnHyABack.AccessibleName = "BtnHyABack";
			this.BtnHyABack.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.BtnHyABack.Location = new System.Drawing.Point(238, 336);
			this.BtnHyABack.Name = "BtnHyABack";
			this.BtnHyABack.Size = new System.Drawing.Size(75, 25);
			this.BtnHyABack.TabIndex = 28;
			this.BtnHyABack.Text = "Back";
			this.BtnHyABack.UseVisualStyleBackColor = true;
			this.BtnHyABack.Click += new System.EventHandler(this.BtnHyABack_Click);
			//
			//Label8
			//
			this.Label8.AccessibleName = "Label8";
			this.Label8.AutoSize = true;
			this.Label8.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.Label8.Location = new System.Drawing.Point(6, 6);
			this.Label8.Name = "Label8";
			this.Label8.Size = new System.Drawing.Size(287, 13);
			this.Label8.TabIndex = 26;
			this.Label8.Text = "Assign Unmatched Accessory Component Types: Hydraulic";
			//
			//BtnHyAccessoryNext
			//
			this.BtnHyAccessoryNext.AccessibleName = "BtnHyAccessoryNext";
			this.BtnHyAccessoryNext.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.BtnHyAccessoryNext.Location = new System.Drawing.Point(318, 336);
			this.BtnHyAccessoryNext.Name = "BtnHyAccessoryNext";
			this.BtnHyAccessoryNext.Size = new System.Drawing.Size(75, 25);
			this.BtnHyAccessoryNext.TabIndex = 24;
			this.BtnHyAccessoryNext.Text = "Next";
			this.BtnHyAccessoryNext.UseVisualStyleBackColor = true;
			this.BtnHyAccessoryNext.Click += new System.EventHandler(this.BtnHyAccessoryNext_Click);
			//
			//BtnHyAccessoryCancel
			//
			this.BtnHyAccessoryCancel.AccessibleName = "BtnHyAccessoryCancel";
			this.BtnHyAccessoryCancel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.BtnHyAccessoryCancel.Location = new System.Drawing.Point(398, 336);
			this.BtnHyAccessoryCancel.Name = "BtnHyAccessoryCancel";
			this.BtnHyAccessoryCancel.Size = new System.Drawing.Size(75, 25);
			this.BtnHyAccessoryCancel.TabIndex = 25;
			this.BtnHyAccessoryCancel.Text = "Cancel";
			this.BtnHyAccessoryCancel.UseVisualStyleBackColor = true;
			this.BtnHyAccessoryCancel.Click += new System.EventHandler(this.BtnHyAccessoryCancel_Click);
			//
			//Label9
			//
			this.Label9.AccessibleName = "Label9";
			this.Label9.AutoSize = true;
			this.Label9.Location = new System.Drawing.Point(6, 305);
			this.Label9.Name = "Label9";
			this.Label9.Size = new System.Drawing.Size(107, 15);
			this.Label9.TabIndex = 23;
			this.Label9.Text = "Component Group";
			//
			//DGVHyAccessory
			//
			this.DGVHyAccessory.AccessibleName = "DGVHyAccessory";
			this.DGVHyAccessory.AllowUserToAddRows = false;
			this.DGVHyAccessory.AllowUserToDeleteRows = false;
			DataGridViewCellStyle7.BackColor = System.Drawing.Color.WhiteSmoke;
			this.DGVHyAccessory.AlternatingRowsDefaultCellStyle = DataGridViewCellStyle7;
			this.DGVHyAccessory.BackgroundColor = System.Drawing.Color.White;
			DataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			DataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
			DataGridViewCellStyle8.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			DataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
			DataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			DataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			DataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.DGVHyAccessory.ColumnHeadersDefaultCellStyle = DataGridViewCellStyle8;
			this.DGVHyAccessory.ColumnHeadersHeight = 25;
			this.DGVHyAccessory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.DGVHyAccessory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.DataGridViewTextBoxColumn2,
			this.DataGridViewTextBoxColumn3});
			this.DGVHyAccessory.Location = new System.Drawing.Point(8, 24);
			this.DGVHyAccessory.Name = "DGVHyAccessory";
			this.DGVHyAccessory.RowHeadersVisible = false;
			this.DGVHyAccessory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.DGVHyAccessory.Size = new System.Drawing.Size(464, 268);
			this.DGVHyAccessory.TabIndex = 21;
			//
			//BtnAssignHA
			//
			this.BtnAssignHA.AccessibleName = "BtnAssignHA";
			this.BtnAssignHA.Location = new System.Drawing.Point(398, 299);
			this.BtnAssignHA.Name = "BtnAssignHA";
			this.BtnAssignHA.Size = new System.Drawing.Size(75, 25);
			this.BtnAssignHA.TabIndex = 20;
			this.BtnAssignHA.Text = "Assign";
			this.BtnAssignHA.UseVisualStyleBackColor = true;
			this.BtnAssignHA.Click += new System.EventHandler(this.BtnAssignHA_Click);
			//
			//Panel6
			//
			this.Panel6.AccessibleName = "Panel6";
			this.Panel6.Controls.Add(this.BtnPneCompBack);
			this.Panel6.Controls.Add(this.Label10);
			this.Panel6.Controls.Add(this.BtnPneuCompNext);
			this.Panel6.Controls.Add(this.BtnPneuCompCancel);
			this.Panel6.Controls.Add(this.Label11);
			this.Panel6.Controls.Add(this.DGVPneuComponent);
			this.Panel6.Controls.Add(this.cmbPneuComp);
			this.Panel6.Controls.Add(this.BtnAssignPComp);
			this.Panel6.Location = new System.Drawing.Point(498, 391);
			this.Panel6.Name = "Panel6";
			this.Panel6.Size = new System.Drawing.Size(494, 364);
			this.Panel6.TabIndex = 7;
			//
			//BtnPneCompBack
			//
			this.BtnPneCompBack.AccessibleName = "BtnPneCompBack";
			this.BtnPneCompBack.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.BtnPneCompBack.Location = new System.Drawing.Point(238, 336);
			this.BtnPneCompBack.Name = "BtnPneCompBack";
			this.BtnPneCompBack.Size = new System.Drawing.Size(75, 25);
			this.BtnPneCompBack.TabIndex = 28;
			this.BtnPneCompBack.Text = "Back";
			this.BtnPneCompBack.UseVisualStyleBackColor = true;
			this.BtnPneCompBack.Click += new System.EventHandler(this.BtnPneCompBack_Click);
			//
			//Label10
			//
			this.Label10.AccessibleName = "Label10";
			this.Label10.AutoSize = true;
			this.Label10.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.Label10.Location = new System.Drawing.Point(6, 6);
			this.Label10.Name = "Label10";
			this.Label10.Size = new System.Drawing.Size(244, 13);
			this.Label10.TabIndex = 26;
			this.Label10.Text = "Assign Unmatched Component Types : Pneumatic";
			//
			//BtnPneuCompNext
			//
			this.BtnPneuCompNext.AccessibleName = "BtnPneuCompNext";
			this.BtnPneuCompNext.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.BtnPneuCompNext.Location = new System.Drawing.Point(318, 336);
			this.BtnPneuCompNext.Name = "BtnPneuCompNext";
			this.BtnPneuCompNext.Size = new System.Drawing.Size(75, 25);
			this.BtnPneuCompNext.TabIndex = 24;
			this.BtnPneuCompNext.Text = "Next";
			this.BtnPneuCompNext.UseVisualStyleBackColor = true;
			this.BtnPneuCompNext.Click += new System.EventHandler(this.BtnPneuCompNext_Click);
			//
			//BtnPneuCompCancel
			//
			this.BtnPneuCompCancel.AccessibleName = "BtnPneuCompCancel";
			this.BtnPneuCompCancel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.BtnPneuCompCancel.Location = new System.Drawing.Point(398, 336);
			this.BtnPneuCompCancel.Name = "BtnPneuCompCancel";
			this.BtnPneuCompCancel.Size = new System.Drawing.Size(75, 25);
			this.BtnPneuCompCancel.TabIndex = 25;
			this.BtnPneuCompCancel.Text = "Cancel";
			this.BtnPneuCompCancel.UseVisualStyleBackColor = true;
			this.BtnPneuCompCancel.Click += new System.EventHandler(this.BtnPneuCompCancel_Click);
			//
			//Label11
			//
			this.Label11.AccessibleName = "Label11";
			this.Label11.AutoSize = true;
			this.Label11.Location = new System.Drawing.Point(6, 305);
			this.Label11.Name = "Label11";
			this.Label11.Size = new System.Drawing.Size(107, 15);
			this.Label11.TabIndex = 23;
			this.Label11.Text = "Component Group";
			//
			//DGVPneuComponent
			//
			this.DGVPneuComponent.AccessibleName = "DGVPneuComponent";
			this.DGVPneuComponent.AllowUserToAddRows = false;
			this.DGVPneuComponent.AllowUserToDeleteRows = false;
			DataGridViewCellStyle9.BackColor = System.Drawing.Color.WhiteSmoke;
			this.DGVPneuComponent.AlternatingRowsDefaultCellStyle = DataGridViewCellStyle9;
			this.DGVPneuComponent.BackgroundColor = System.Drawing.Color.White;
			DataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			DataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
			DataGridViewCellStyle10.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			DataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
			DataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			DataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			DataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.DGVPneuComponent.ColumnHeadersDefaultCellStyle = DataGridViewCellStyle10;
			this.DGVPneuComponent.ColumnHeadersHeight = 25;
			this.DGVPneuComponent.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.DGVPneuComponent.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.DataGridViewTextBoxColumn4,
			this.DataGridViewTextBoxColumn5});
			this.DGVPneuComponent.Location = new System.Drawing.Point(8, 24);
			this.DGVPneuComponent.Name = "DGVPneuComponent";
			this.DGVPneuComponent.RowHeadersVisible = false;
			this.DGVPneuComponent.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.DGVPneuComponent.Size = new System.Drawing.Size(464, 268);
			this.DGVPneuComponent.TabIndex = 21;
			//
			//cmbPneuComp
			//
			this.cmbPneuComp.AccessibleName = "cmbPneuComp";
			this.cmbPneuComp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPneuComp.FormattingEnabled = true;
			this.cmbPneuComp.Location = new System.Drawing.Point(119, 302);
			this.cmbPneuComp.Name = "cmbPneuComp";
			this.cmbPneuComp.Size = new System.Drawing.Size(273, 23);
			this.cmbPneuComp.TabIndex = 22;
			//
			//BtnAssignPComp
			//
			this.BtnAssignPComp.AccessibleName = "BtnAssignPComp";
			this.BtnAssignPComp.Location = new System.Drawing.Point(398, 299);
			this.BtnAssignPComp.Name = "BtnAssignPComp";
			this.BtnAssignPComp.Size = new System.Drawing.Size(75, 25);
			this.BtnAssignPComp.TabIndex = 20;
			this.BtnAssignPComp.Text = "Assign";
			this.BtnAssignPComp.UseVisualStyleBackColor = true;
			this.BtnAssignPComp.Click += new System.EventHandler(this.BtnAssignPComp_Click);
			//
			//Panel7
			//
			this.Panel7.AccessibleName = "Panel7";
			this.Panel7.Controls.Add(this.BtnPneABack);
			this.Panel7.Controls.Add(this.Label12);
			this.Panel7.Controls.Add(this.BtnPneuAccessoryNext);
			this.Panel7.Controls.Add(this.BtnPneuAccessoryCancel);
			this.Panel7.Controls.Add(this.Label13);
			this.Panel7.Controls.Add(this.DGVPneuAccessory);
			this.Panel7.Controls.Add(this.cmbPneuAccessory);
			this.Panel7.Controls.Add(this.BtnAssignPA);
			this.Panel7.Location = new System.Drawing.Point(993, 2);
			this.Panel7.Name = "Panel7";
			this.Panel7.Size = new System.Drawing.Size(494, 364);
			this.Panel7.TabIndex = 8;
			//
			//BtnPneABack
			//
			this.BtnPneABack.AccessibleName = "BtnPneABack";
			this.BtnPneABack.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.BtnPneABack.Location = new System.Drawing.Point(238, 336);
			this.BtnPneABack.Name = "BtnPneABack";
			this.BtnPneABack.Size = new System.Drawing.Size(75, 25);
			this.BtnPneABack.TabIndex = 28;
			this.BtnPneABack.Text = "Back";
			this.BtnPneABack.UseVisualStyleBackColor = true;
			this.BtnPneABack.Click += new System.EventHandler(this.BtnPneABack_Click);
			//
			//Label12
			//
			this.Label12.AccessibleName = "Label12";
			this.Label12.AutoSize = true;
			this.Label12.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.Label12.Location = new System.Drawing.Point(6, 6);
			this.Label12.Name = "Label12";
			this.Label12.Size = new System.Drawing.Size(293, 13);
			this.Label12.TabIndex = 26;
			this.Label12.Text = "Assign Unmatched Accessory Component Types: Pneumatic";
			//
			//BtnPneuAccessoryNext
			//
			this.BtnPneuAccessoryNext.AccessibleName = "BtnPneuAccessoryNext";
			this.BtnPneuAccessoryNext.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.BtnPneuAccessoryNext.Location = new System.Drawing.Point(318, 336);
			this.BtnPneuAccessoryNext.Name = "BtnPneuAccessoryNext";
			this.BtnPneuAccessoryNext.Size = new System.Drawing.Size(75, 25);
			this.BtnPneuAccessoryNext.TabIndex = 24;
			this.BtnPneuAccessoryNext.Text = "Next";
			this.BtnPneuAccessoryNext.UseVisualStyleBackColor = true;
			this.BtnPneuAccessoryNext.Click += new System.EventHandler(this.BtnPneuAccessoryNext_Click);
			//
			//BtnPneuAccessoryCancel
			//
			this.BtnPneuAccessoryCancel.AccessibleName = "BtnPneuAccessoryCancel";
			this.BtnPneuAccessoryCancel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.BtnPneuAccessoryCancel.Location = new System.Drawing.Point(398, 336);
			this.BtnPneuAccessoryCancel.Name = "BtnPneuAccessoryCancel";
			this.BtnPneuAccessoryCancel.Size = new System.Drawing.Size(75, 25);
			this.BtnPneuAccessoryCancel.TabIndex = 25;
			this.BtnPneuAccessoryCancel.Text = "Cancel";
			this.BtnPneuAccessoryCancel.UseVisualStyleBackColor = true;
			this.BtnPneuAccessoryCancel.Click += new System.EventHandler(this.BtnPneuAccessoryCancel_Click);
			//
			//Label13
			//
			this.Label13.AccessibleName = "Label13";
			this.Label13.AutoSize = true;
			this.Label13.Location = new System.Drawing.Point(6, 305);
			this.Label13.Name = "Label13";
			this.Label13.Size = new System.Drawing.Size(107, 15);
			this.Label13.TabIndex = 23;
			this.Label13.Text = "Component Group";
			//
			//DGVPneuAccessory
			//
			this.DGVPneuAccessory.AccessibleName = "DGVPneuAccessory";
			this.DGVPneuAccessory.AllowUserToAddRows = false;
			this.DGVPneuAccessory.AllowUserToDeleteRows = false;
			DataGridViewCellStyle11.BackColor = System.Drawing.Color.WhiteSmoke;
			this.DGVPneuAccessory.AlternatingRowsDefaultCellStyle = DataGridViewCellStyle11;
			this.DGVPneuAccessory.BackgroundColor = System.Drawing.Color.White;
			DataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			DataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
			DataGridViewCellStyle12.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			DataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
			DataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			DataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			DataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.DGVPneuAccessory.ColumnHeadersDefaultCellStyle = DataGridViewCellStyle12;
			this.DGVPneuAccessory.ColumnHeadersHeight = 25;
			this.DGVPneuAccessory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.DGVPneuAccessory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.DataGridViewTextBoxColumn6,
			this.DataGridViewTextBoxColumn7});
			this.DGVPneuAccessory.Location = new System.Drawing.Point(8, 24);
			this.DGVPneuAccessory.Name = "DGVPneuAccessory";
			this.DGVPneuAccessory.RowHeadersVisible = false;
			this.DGVPneuAccessory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.DGVPneuAccessory.Size = new System.Drawing.Size(464, 268);
			this.DGVPneuAccessory.TabIndex = 21;
			//
			//cmbPneuAccessory
			//
			this.cmbPneuAccessory.AccessibleName = "cmbPneuAccessory";
			this.cmbPneuAccessory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPneuAccessory.FormattingEnabled = true;
			this.cmbPneuAccessory.Location = new System.Drawing.Point(119, 302);
			this.cmbPneuAccessory.Name = "cmbPneuAccessory";
			this.cmbPneuAccessory.Size = new System.Drawing.Size(273, 23);
			this.cmbPneuAccessory.TabIndex = 22;
			//
			//BtnAssignPA
			//
			this.BtnAssignPA.AccessibleName = "BtnAssignPA";
			this.BtnAssignPA.Location = new System.Drawing.Point(398, 299);
			this.BtnAssignPA.Name = "BtnAssignPA";
			this.BtnAssignPA.Size = new System.Drawing.Size(75, 25);
			this.BtnAssignPA.TabIndex = 20;
			this.BtnAssignPA.Text = "Assign";
			this.BtnAssignPA.UseVisualStyleBackColor = true;
			this.BtnAssignPA.Click += new System.EventHandler(this.BtnAssignPA_Click);
			//
			//Panel8
			//
			this.Panel8.AccessibleName = "Panel8";
			this.Panel8.Controls.Add(this.BtnEcompBack);
			this.Panel8.Controls.Add(this.Label14);
			this.Panel8.Controls.Add(this.BtnElectricalCompNext);
			this.Panel8.Controls.Add(this.BtnElectricalCompCancel);
			this.Panel8.Controls.Add(this.Label15);
			this.Panel8.Controls.Add(this.DGVElectricalComp);
			this.Panel8.Controls.Add(this.cmbElectricalComp);
			this.Panel8.Controls.Add(this.BtnECAssign);
			this.Panel8.Location = new System.Drawing.Point(994, 391);
			this.Panel8.Name = "Panel8";
			this.Panel8.Size = new System.Drawing.Size(494, 364);
			this.Panel8.TabIndex = 9;
			//
			//BtnEcompBack
			//
			this.BtnEcompBack.AccessibleName = "BtnEcompBack";
			this.BtnEcompBack.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.BtnEcompBack.Location = new System.Drawing.Point(238, 336);
			this.BtnEcompBack.Name = "BtnEcompBack";
			this.BtnEcompBack.Size = new System.Drawing.Size(75, 25);
			this.BtnEcompBack.TabIndex = 28;
			this.BtnEcompBack.Text = "Back";
			this.BtnEcompBack.UseVisualStyleBackColor = true;
			this.BtnEcompBack.Click += new System.EventHandler(this.BtnEcompBack_Click);
			//
			//Label14
			//
			this.Label14.AccessibleName = "Label14";
			this.Label14.AutoSize = true;
			this.Label14.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.Label14.Location = new System.Drawing.Point(6, 6);
			this.Label14.Name = "Label14";
			this.Label14.Size = new System.Drawing.Size(237, 13);
			this.Label14.TabIndex = 26;
			this.Label14.Text = "Assign Unmatched Component Types : Electrical";
			//
			//BtnElectricalCompNext
			//
			this.BtnElectricalCompNext.AccessibleName = "BtnElectricalCompNext";
			this.BtnElectricalCompNext.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.BtnElectricalCompNext.Location = new System.Drawing.Point(318, 336);
			this.BtnElectricalCompNext.Name = "BtnElectricalCompNext";
			this.BtnElectricalCompNext.Size = new System.Drawing.Size(75, 25);
			this.BtnElectricalCompNext.TabIndex = 24;
			this.BtnElectricalCompNext.Text = "Next";
			this.BtnElectricalCompNext.UseVisualStyleBackColor = true;
			this.BtnElectricalCompNext.Click += new System.EventHandler(this.BtnElectricalCompNext_Click);
			//
			//BtnElectricalCompCancel
			//
			this.BtnElectricalCompCancel.AccessibleName = "BtnElectricalCompCancel";
			this.BtnElectricalCompCancel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.BtnElectricalCompCancel.Location = new System.Drawing.Point(398, 336);
			this.BtnElectricalCompCancel.Name = "BtnElectricalCompCancel";
			this.BtnElectricalCompCancel.Size = new System.Drawing.Size(75, 25);
			this.BtnElectricalCompCancel.TabIndex = 25;
			this.BtnElectricalCompCancel.Text = "Cancel";
			this.BtnElectricalCompCancel.UseVisualStyleBackColor = true;
			this.BtnElectricalCompCancel.Click += new System.EventHandler(this.BtnElectricalCompCancel_Click);
			//
			//Label15
			//
			this.Label15.AccessibleName = "Label15";
			this.Label15.AutoSize = true;
			this.Label15.Location = new System.Drawing.Point(6, 305);
			this.Label15.Name = "Label15";
			this.Label15.Size = new System.Drawing.Size(107, 15);
			this.Label15.TabIndex = 23;
			this.Label15.Text = "Component Group";
			//
			//DGVElectricalComp
			//
			this.DGVElectricalComp.AccessibleName = "DGVElectricalComp";
			this.DGVElectricalComp.AllowUserToAddRows = false;
			this.DGVElectricalComp.AllowUserToDeleteRows = false;
			DataGridViewCellStyle13.BackColor = System.Drawing.Color.WhiteSmoke;
			this.DGVElectricalComp.AlternatingRowsDefaultCellStyle = DataGridViewCellStyle13;
			this.DGVElectricalComp.BackgroundColor = System.Drawing.Color.White;
			DataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			DataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
			DataGridViewCellStyle14.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			DataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
			DataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			DataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			DataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.DGVElectricalComp.ColumnHeadersDefaultCellStyle = DataGridViewCellStyle14;
			this.DGVElectricalComp.ColumnHeadersHeight = 25;
			this.DGVElectricalComp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.DGVElectricalComp.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.DataGridViewTextBoxColumn8,
			this.DataGridViewTextBoxColumn9});
			this.DGVElectricalComp.Location = new System.Drawing.Point(8, 24);
			this.DGVElectricalComp.Name = "DGVElectricalComp";
			this.DGVElectricalComp.RowHeadersVisible = false;
			this.DGVElectricalComp.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.DGVElectricalComp.Size = new System.Drawing.Size(464, 268);
			this.DGVElectricalComp.TabIndex = 21;
			//
			//DataGridViewTextBoxColumn8
			//
			this.DataGridViewTextBoxColumn8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.DataGridViewTextBoxColumn8.DividerWidth = 1;
			this.DataGridViewTextBoxColumn8.HeaderText = "Component Type";
			this.DataGridViewTextBoxColumn8.Name = "DataGridViewTextBoxColumn8";
			this.DataGridViewTextBoxColumn8.ReadOnly = true;
			//
			//DataGridViewTextBoxColumn9
			//
			this.DataGridViewTextBoxColumn9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.DataGridViewTextBoxColumn9.DividerWidth = 1;
			this.DataGridViewTextBoxColumn9.HeaderText = "Component Group";
			this.DataGridViewTextBoxColumn9.Name = "DataGridViewTextBoxColumn9";
			this.DataGridViewTextBoxColumn9.ReadOnly = true;
			//
			//cmbElectricalComp
			//
			this.cmbElectricalComp.AccessibleName = "cmbElectricalComp";
			this.cmbElectricalComp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbElectricalComp.FormattingEnabled = true;
			this.cmbElectricalComp.Location = new System.Drawing.Point(102, 302);
			this.cmbElectricalComp.Name = "cmbElectricalComp";
			this.cmbElectricalComp.Size = new System.Drawing.Size(290, 23);
			this.cmbElectricalComp.TabIndex = 22;
			//
			//BtnECAssign
			//
			this.BtnECAssign.AccessibleName = "BtnECAssign";
			this.BtnECAssign.Location = new System.Drawing.Point(398, 299);
			this.BtnECAssign.Name = "BtnECAssign";
			this.BtnECAssign.Size = new System.Drawing.Size(75, 25);
			this.BtnECAssign.TabIndex = 20;
			this.BtnECAssign.Text = "Assign";
			this.BtnECAssign.UseVisualStyleBackColor = true;
			this.BtnECAssign.Click += new System.EventHandler(this.BtnECAssign_Click);
			//
			//Panel9
			//
			this.Panel9.AccessibleName = "Panel9";
			this.Panel9.Controls.Add(this.BtnEAccBack);
			this.Panel9.Controls.Add(this.Label16);
			this.Panel9.Controls.Add(this.BtnElectricalANext);
			this.Panel9.Controls.Add(this.BtnElectricalACancel);
			this.Panel9.Controls.Add(this.Label17);
			this.Panel9.Controls.Add(this.DGVElectricalAccessory);
			this.Panel9.Controls.Add(this.cmbElectricalAccessory);
			this.Panel9.Controls.Add(this.BtnEAAssign);
			this.Panel9.Location = new System.Drawing.Point(1490, 2);
			this.Panel9.Name = "Panel9";
			this.Panel9.Size = new System.Drawing.Size(494, 364);
			this.Panel9.TabIndex = 10;
			//
			//BtnEAccBack
			//
			this.BtnEAccBack.AccessibleName = "BtnEAccBack";
			this.BtnEAccBack.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.BtnEAccBack.Location = new System.Drawing.Point(238, 336);
			this.BtnEAccBack.Name = "BtnEAccBack";
			this.BtnEAccBack.Size = new System.Drawing.Size(75, 25);
			this.BtnEAccBack.TabIndex = 28;
			this.BtnEAccBack.Text = "Back";
			this.BtnEAccBack.UseVisualStyleBackColor = true;
			this.BtnEAccBack.Click += new System.EventHandler(this.BtnEAccBack_Click);
			//
			//Label16
			//
			this.Label16.AccessibleName = "Label16";
			this.Label16.AutoSize = true;
			this.Label16.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.Label16.Location = new System.Drawing.Point(6, 6);
			this.Label16.Name = "Label16";
			this.Label16.Size = new System.Drawing.Size(286, 13);
			this.Label16.TabIndex = 26;
			this.Label16.Text = "Assign Unmatched Accessory Component Types: Electrical";
			//
			//BtnElectricalANext
			//
			this.BtnElectricalANext.AccessibleName = "BtnElectricalANext";
			this.BtnElectricalANext.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.BtnElectricalANext.Location = new System.Drawing.Point(318, 336);
			this.BtnElectricalANext.Name = "BtnElectricalANext";
			this.BtnElectricalANext.Size = new System.Drawing.Size(75, 25);
			this.BtnElectricalANext.TabIndex = 24;
			this.BtnElectricalANext.Text = "Next";
			this.BtnElectricalANext.UseVisualStyleBackColor = true;
			this.BtnElectricalANext.Click += new System.EventHandler(this.BtnElectricalANext_Click);
			//
			//BtnElectricalACancel
			//
			this.BtnElectricalACancel.AccessibleName = "BtnElectricalACancel";
			this.BtnElectricalACancel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.BtnElectricalACancel.Location = new System.Drawing.Point(398, 336);
			this.BtnElectricalACancel.Name = "BtnElectricalACancel";
			this.BtnElectricalACancel.Size = new System.Drawing.Size(75, 25);
			this.BtnElectricalACancel.TabIndex = 25;
			this.BtnElectricalACancel.Text = "Cancel";
			this.BtnElectricalACancel.UseVisualStyleBackColor = true;
			this.BtnElectricalACancel.Click += new System.EventHandler(this.BtnElectricalACancel_Click);
			//
			//Label17
			//
			this.Label17.AccessibleName = "Label17";
			this.Label17.AutoSize = true;
			this.Label17.Location = new System.Drawing.Point(6, 305);
			this.Label17.Name = "Label17";
			this.Label17.Size = new System.Drawing.Size(107, 15);
			this.Label17.TabIndex = 23;
			this.Label17.Text = "Component Group";
			//
			//DGVElectricalAccessory
			//
			this.DGVElectricalAccessory.AccessibleName = "DGVElectricalAccessory";
			this.DGVElectricalAccessory.AllowUserToAddRows = false;
			this.DGVElectricalAccessory.AllowUserToDeleteRows = false;
			DataGridViewCellStyle15.BackColor = System.Drawing.Color.WhiteSmoke;
			this.DGVElectricalAccessory.AlternatingRowsDefaultCellStyle = DataGridViewCellStyle15;
			this.DGVElectricalAccessory.BackgroundColor = System.Drawing.Color.White;
			DataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			DataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
			DataGridViewCellStyle16.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			DataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
			DataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			DataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			DataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.DGVElectricalAccessory.ColumnHeadersDefaultCellStyle = DataGridViewCellStyle16;
			this.DGVElectricalAccessory.ColumnHeadersHeight = 25;
			this.DGVElectricalAccessory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.DGVElectricalAccessory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.DataGridViewTextBoxColumn10,
			this.DataGridViewTextBoxColumn11});
			this.DGVElectricalAccessory.Location = new System.Drawing.Point(8, 24);
			this.DGVElectricalAccessory.Name = "DGVElectricalAccessory";
			this.DGVElectricalAccessory.RowHeadersVisible = false;
			this.DGVElectricalAccessory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.DGVElectricalAccessory.Size = new System.Drawing.Size(464, 268);
			this.DGVElectricalAccessory.TabIndex = 21;
			//
			//cmbElectricalAccessory
			//
			this.cmbElectricalAccessory.AccessibleName = "cmbElectricalAccessory";
			this.cmbElectricalAccessory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbElectricalAccessory.FormattingEnabled = true;
			this.cmbElectricalAccessory.Location = new System.Drawing.Point(102, 302);
			this.cmbElectricalAccessory.Name = "cmbElectricalAccessory";
			this.cmbElectricalAccessory.Size = new System.Drawing.Size(290, 23);
			this.cmbElectricalAccessory.TabIndex = 22;
			//
			//BtnEAAssign
			//
			this.BtnEAAssign.AccessibleName = "BtnEAAssign";
			this.BtnEAAssign.Location = new System.Drawing.Point(398, 299);
			this.BtnEAAssign.Name = "BtnEAAssign";
			this.BtnEAAssign.Size = new System.Drawing.Size(75, 25);
			this.BtnEAAssign.TabIndex = 20;
			this.BtnEAAssign.Text = "Assign";
			this.BtnEAAssign.UseVisualStyleBackColor = true;
			this.BtnEAAssign.Click += new System.EventHandler(this.BtnEAAssign_Click);
			//
			//DataGridViewTextBoxColumn1
			//
			this.DataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.DataGridViewTextBoxColumn1.DividerWidth = 1;
			this.DataGridViewTextBoxColumn1.HeaderText = "Units";
			this.DataGridViewTextBoxColumn1.Name = "DataGridViewTextBoxColumn1";
			this.DataGridViewTextBoxColumn1.ReadOnly = true;
			this.DataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			//
			//DataGridViewTextBoxColumn2
			//
			this.DataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.DataGridViewTextBoxColumn2.DividerWidth = 1;
			this.DataGridViewTextBoxColumn2.HeaderText = "Component Type";
			this.DataGridViewTextBoxColumn2.Name = "DataGridViewTextBoxColumn2";
			this.DataGridViewTextBoxColumn2.ReadOnly = true;
			//
			//DataGridViewTextBoxColumn3
			//
			this.DataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.DataGridViewTextBoxColumn3.DividerWidth = 1;
			this.DataGridViewTextBoxColumn3.HeaderText = "Component Group";
			this.DataGridViewTextBoxColumn3.Name = "DataGridViewTextBoxColumn3";
			this.DataGridViewTextBoxColumn3.ReadOnly = true;
			this.DataGridViewTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			//
			//DataGridViewTextBoxColumn4
			//
			this.DataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.DataGridViewTextBoxColumn4.DividerWidth = 1;
			this.DataGridViewTextBoxColumn4.HeaderText = "Component Type";
			this.DataGridViewTextBoxColumn4.Name = "DataGridViewTextBoxColumn4";
			this.DataGridViewTextBoxColumn4.ReadOnly = true;
			//
			//DataGridViewTextBoxColumn5
			//
			this.DataGridViewTextBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.DataGridViewTextBoxColumn5.DividerWidth = 1;
			this.DataGridViewTextBoxColumn5.HeaderText = "Component Group";
			this.DataGridViewTextBoxColumn5.Name = "DataGridViewTextBoxColumn5";
			this.DataGridViewTextBoxColumn5.ReadOnly = true;
			this.DataGridViewTextBoxColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			//
			//DataGridViewTextBoxColumn6
			//
			this.DataGridViewTextBoxColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.DataGridViewTextBoxColumn6.DividerWidth = 1;
			this.DataGridViewTextBoxColumn6.HeaderText = "Component Type";
			this.DataGridViewTextBoxColumn6.Name = "DataGridViewTextBoxColumn6";
			this.DataGridViewTextBoxColumn6.ReadOnly = true;
			//
			//DataGridViewTextBoxColumn7
			//
			this.DataGridViewTextBoxColumn7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.DataGridViewTextBoxColumn7.DividerWidth = 1;
			this.DataGridViewTextBoxColumn7.HeaderText = "Component Group";
			this.DataGridViewTextBoxColumn7.Name = "DataGridViewTextBoxColumn7";
			this.DataGridViewTextBoxColumn7.ReadOnly = true;
			//
			//DataGridViewTextBoxColumn10
			//
			this.DataGridViewTextBoxColumn10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.DataGridViewTextBoxColumn10.DividerWidth = 1;
			this.DataGridViewTextBoxColumn10.HeaderText = "Component Type";
			this.DataGridViewTextBoxColumn10.Name = "DataGridViewTextBoxColumn10";
			this.DataGridViewTextBoxColumn10.ReadOnly = true;
			//
			//DataGridViewTextBoxColumn11
			//
			this.DataGridViewTextBoxColumn11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.DataGridViewTextBoxColumn11.DividerWidth = 1;
			this.DataGridViewTextBoxColumn11.HeaderText = "Component Group";
			this.DataGridViewTextBoxColumn11.Name = "DataGridViewTextBoxColumn11";
			this.DataGridViewTextBoxColumn11.ReadOnly = true;
			//
			//DataGridViewTextBoxColumn12
			//
			this.DataGridViewTextBoxColumn12.HeaderText = "Component Group";
			this.DataGridViewTextBoxColumn12.Name = "DataGridViewTextBoxColumn12";
			this.DataGridViewTextBoxColumn12.ReadOnly = true;
			this.DataGridViewTextBoxColumn12.Width = 200;
			//
			//DataGridViewTextBoxColumn13
			//
			this.DataGridViewTextBoxColumn13.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.DataGridViewTextBoxColumn13.HeaderText = "Units";
			this.DataGridViewTextBoxColumn13.Name = "DataGridViewTextBoxColumn13";
			this.DataGridViewTextBoxColumn13.ReadOnly = true;
			this.DataGridViewTextBoxColumn13.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			//
			//DataGridViewTextBoxColumn14
			//
			this.DataGridViewTextBoxColumn14.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.DataGridViewTextBoxColumn14.HeaderText = "Unit Category";
			this.DataGridViewTextBoxColumn14.Name = "DataGridViewTextBoxColumn14";
			this.DataGridViewTextBoxColumn14.ReadOnly = true;
			this.DataGridViewTextBoxColumn14.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			//
			//MigrateDatabase
			//
			this.AccessibleName = "MigrateDatabase";
			this.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ClientSize = new System.Drawing.Size(1924, 760);
			this.Controls.Add(this.Panel3);
			this.Controls.Add(this.Panel4);
			this.Controls.Add(this.Panel9);
			this.Controls.Add(this.Panel7);
			this.Controls.Add(this.Panel8);
			this.Controls.Add(this.Panel6);
			this.Controls.Add(this.Panel5);
			this.Controls.Add(this.Panel2);
			this.Controls.Add(this.Panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "MigrateDatabase";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Migrate Data Library";
			this.Load += new System.EventHandler(this.MigrateDatabase_Load);
			this.MouseEnter += new System.EventHandler(this.MigrateDatabase_MouseEnter);
			this.Panel1.ResumeLayout(false);
			this.Panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.DGVCompType).EndInit();
			this.Panel2.ResumeLayout(false);
			this.Panel2.PerformLayout();
			this.Panel3.ResumeLayout(false);
			this.Panel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.DGVUnitCategory).EndInit();
			this.Panel4.ResumeLayout(false);
			this.Panel4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.DGVUnit).EndInit();
			this.Panel5.ResumeLayout(false);
			this.Panel5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.DGVHyAccessory).EndInit();
			this.Panel6.ResumeLayout(false);
			this.Panel6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.DGVPneuComponent).EndInit();
			this.Panel7.ResumeLayout(false);
			this.Panel7.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.DGVPneuAccessory).EndInit();
			this.Panel8.ResumeLayout(false);
			this.Panel8.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.DGVElectricalComp).EndInit();
			this.Panel9.ResumeLayout(false);
			this.Panel9.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.DGVElectricalAccessory).EndInit();
			this.ResumeLayout(false);
		}
	}
}
