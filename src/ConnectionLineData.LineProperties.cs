using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using HyDrawControls;
using System.Data.OleDb;
using HyDrawSystem;
using VestLocalization;
using System.Text;
using System.Data;
using System.Globalization;
using System.Runtime.Versioning;
using System.ComponentModel;
using HyDrawSystem.Utilities;

namespace FenroVel
{
    public partial class ConnectionLineData: IDisposable
    {
        #region Pipe and Tube Functions
        /// <summary>
        /// Finds the LineID matching line type, material, nominal size and rated pressure. How the
        /// pressure is written into the query depends on the current culture's decimal separator
        /// and on MComponent.UseSQLLibrary. The branches must keep this order, since the first two
        /// both test for a comma separator.
        /// </summary>
        public object GetPipeOrTubeLineIDMandatory(string LineType, string Material, string NominalSize, string RatedPressure)
        {
            string MaterialID =  this.GetPTMaterialID(Material).ToString();
            System.Int32 LineTypeID  = this.GetLineTypeID(LineType);
            string Command = string.Empty ;
            // Comma culture with the SQL library: commas become points, so the value parses as an
            // invariant number and goes in bare. For example, "63,5" becomes 63.5. The & evaluates
            // both sides but only combines two bools.
            if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == "," & MComponent.UseSQLLibrary)
            {
                RatedPressure = RatedPressure.Replace(",", ".");
                Command = "Select LineID From PipesNTubes where LineTypeID =" + LineTypeID + " and MaterialID =" + MaterialID+" and NominalSize ="+ MComponent.AddQuotes(NominalSize) + " and RatedPressure =" + ToSqlNumber(RatedPressure);
               
            }
            else if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == ",")
            {
                RatedPressure = RatedPressure.Replace(".", ",");
                Command = "Select LineID From PipesNTubes where LineTypeID =" + LineTypeID + " and MaterialID =" + MaterialID+" and NominalSize ="+ MComponent.AddQuotes(NominalSize)+" and CStr(RatedPressure) = " + ToSqlText(RatedPressure) + " ";
            }
            //For English USA (.)default decimal separator the Rated pressure is containing a comma numeral ex: 63,5 
            else if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == ".")
            {
                // Point culture: a value holding a comma, such as "63,5", fails the invariant
                // parse and is compared as the quoted text '63,5' rather than as a number.
                if (RatedPressure.Contains(","))
                {
                    Command = "Select LineID From PipesNTubes where LineTypeID =" + LineTypeID + " and MaterialID =" + MaterialID + " and NominalSize =" + MComponent.AddQuotes(NominalSize) + " and RatedPressure =" + ToSqlText(RatedPressure);
                }
                else
                {
                    Command = "Select LineID From PipesNTubes where LineTypeID =" + LineTypeID + " and MaterialID =" + MaterialID + " and NominalSize =" + MComponent.AddQuotes(NominalSize) + " and RatedPressure =" + ToSqlNumber(RatedPressure);
                }
            }
            else 
            {
                Command = "Select LineID From PipesNTubes where LineTypeID =" + LineTypeID + " and MaterialID =" + MaterialID + " and NominalSize =" + MComponent.AddQuotes(NominalSize) + " and RatedPressure =" + ToSqlNumber(RatedPressure);
            }
           
            return GetIntegerValueUsingCommandExecuteScalar(Command);
        }
        /// <summary>
        /// Same lookup as GetPipeOrTubeLineIDMandatory without the material, also in PipesNTubes
        /// and with the same four separator branches.
        /// </summary>
        public object GetHoseLineIDMandatory(string LineType, string NominalSize, string RatedPressure)
        {
            
            System.Int32 LineTypeID = this.GetLineTypeID(LineType);
            string Command = string.Empty;
            if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == "," & MComponent.UseSQLLibrary)
            {
                RatedPressure = RatedPressure.Replace(",", ".");
                Command = "Select LineID From PipesNTubes where LineTypeID =" + LineTypeID + " and NominalSize =" + MComponent.AddQuotes(NominalSize) + " and RatedPressure =" + ToSqlNumber(RatedPressure);

            }
            else if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == ",")
            {
                RatedPressure = RatedPressure.Replace(".", ",");
                 Command = "Select LineID From PipesNTubes where LineTypeID =" + LineTypeID + " and NominalSize =" + MComponent.AddQuotes(NominalSize) + " and CStr(RatedPressure) =" + ToSqlText(RatedPressure);
            }
            //For English USA (.)default decimal symbol the Rated pressure is containing comma(,) numeral ex: 63,5
            else if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == ".")
            {
                if (RatedPressure.Contains(","))
                {
                     Command = "Select LineID From PipesNTubes where LineTypeID =" + LineTypeID + " and NominalSize =" + MComponent.AddQuotes(NominalSize) + " and RatedPressure =" + ToSqlText(RatedPressure);
                }
                else
                {
                     Command = "Select LineID From PipesNTubes where LineTypeID =" + LineTypeID + " and NominalSize =" + MComponent.AddQuotes(NominalSize) + " and RatedPressure =" + ToSqlNumber(RatedPressure);
                }
            }
            else
            {
                Command = "Select LineID From PipesNTubes where LineTypeID =" + LineTypeID + " and NominalSize =" + MComponent.AddQuotes(NominalSize) + " and RatedPressure =" + ToSqlNumber(RatedPressure);
            }

            return GetIntegerValueUsingCommandExecuteScalar(Command);
        }
        /// <summary>
        /// Each non-mandatory line property lives in its own table, named TableName plus the
        /// internal name, holding LineID and the value. The table is created on first use. Its
        /// column type comes from the property type: DOUBLE for Number, LOGICAL for Yes/No and
        /// TEXT(100) otherwise.
        /// </summary>
        public object AddPipeOrTubeOtherProperties(int LineID, string Value, string PropInternalName)
        {
            string Command;
            // Existence is checked on every call, so the first value stored for a property creates
            // its table.
            if  (CheckIfTableExists("TableName"+PropInternalName)== true ) 
            {
                    if (IsNumericProperty(PropInternalName) == true)
                    {
                        if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == "," & MComponent.UseSQLLibrary)
                        {
                            Value = Value.Replace(",", ".");
                            Command = "Insert into TableName" + PropInternalName + "(LineID," + PropInternalName + ") values(" + LineID + "," + ToSqlNumber(Value) + ")";
                        }
                        else if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == ",")
                        {
                            Value = Value.Replace(".", ",");
                            if (Value != "")
                                Command = "Insert into TableName" + PropInternalName + "(LineID," + PropInternalName + ") values(" + LineID + ",'" + Conversions.ToDouble(Value) + "')";
                            else
                                Command = "Insert into TableName" + PropInternalName + "(LineID," + PropInternalName + ") values(" + LineID + ",Null)";
                        }
                        //For English USA (.)default decimal symbol the Rated pressure is containing comma(,) numeral ex: 63,5 
                        else if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == ".")
                        {
                            if (Value.Contains(","))
                            {
                                Command = "Insert into TableName" + PropInternalName + "(LineID," + PropInternalName + ") values(" + LineID + "," + ToSqlText(Value) + ")";
                            }
                            else
                            {
                                Command = "Insert into TableName" + PropInternalName + "(LineID," + PropInternalName + ") values(" + LineID + "," + ToSqlNumber(Value) + ")";
                            }
                        }
                        else
                        {
                            Command = "Insert into TableName" + PropInternalName + "(LineID," + PropInternalName + ") values(" + LineID + "," + ToSqlNumber(Value) + ")";
                        }
                    }
                    else
                    {
                        if (IsYesNoProperty(PropInternalName) == true)
                        {
                            // Yes/No values are matched trimmed and case-insensitively against the
                            // localized "Yes". Anything else, empty included, is stored as 0.
                            if (this.oResManager.GetString("Yes").ToUpperInvariant() == Value.Trim().ToUpperInvariant())
                                Value = "1";
                            else
                                Value = "0";
                            // 1 or 0 goes in bare, never quoted.
                            Command = "Insert into TableName" + PropInternalName + "(LineID," + PropInternalName + ") values(" + LineID + "," + Value + ")";
                        }
                        else
                        {
                            Command = "Insert into TableName" + PropInternalName + "(LineID," + PropInternalName + ") values(" + LineID + "," + ToSqlText(Value) + ")";
                        }
                    }
                return TransactedCommandExicuteNonQuery(Command);
            }
            else
            {
                if (IsNumericProperty(PropInternalName) == true)
                 {
                             // The result of CREATE TABLE is not checked; only the insert's result
                             // is returned.
                             Command = "CREATE TABLE TableName" + PropInternalName + "(LineID " + MComponent.GetDataType("Number") + "," + PropInternalName + " " + MComponent.GetDataType("DOUBLE") + ")";
                            TransactedCommandExicuteNonQuery(Command);
                            if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == "," & MComponent.UseSQLLibrary)
                            {
                                Value = Value.Replace(",", ".");
                                Command = "Insert into TableName" + PropInternalName + "(LineID," + PropInternalName + ") values(" + LineID + "," + ToSqlNumber(Value) + ")";
                            }
                            else if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == ",")
                            {
                                Value = Value.Replace(".", ",");
                                if (Value != "")
                                    Command = "Insert into TableName" + PropInternalName + "(LineID," + PropInternalName + ") values(" + LineID + ",'" + Conversions.ToDouble(Value) + "')";
                                else
                                    Command = "Insert into TableName" + PropInternalName + "(LineID," + PropInternalName + ") values(" + LineID + ",Null)";
                            }
                            //For English USA (.)default decimal symbol the Rated pressure is containing comma(,) numeral ex: 63,5 
                            else if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == ".")
                            {
                                if (Value.Contains(","))
                                {
                                    Command = "Insert into TableName" + PropInternalName + "(LineID," + PropInternalName + ") values(" + LineID + "," + ToSqlText(Value) + ")";
                                }
                                else
                                {
                                    Command = "Insert into TableName" + PropInternalName + "(LineID," + PropInternalName + ") values(" + LineID + "," + ToSqlNumber(Value) + ")";
                                }
                            }
                            else
                            {
                                Command = "Insert into TableName" + PropInternalName + "(LineID," + PropInternalName + ") values(" + LineID + "," + ToSqlNumber(Value) + ")";
                            }
                }
                else
                {
                    if (IsYesNoProperty(PropInternalName) == true)
                    {
                        if (this.oResManager.GetString("Yes").ToUpperInvariant() == Value.Trim().ToUpperInvariant())
                            Value = "1";
                        else
                            Value = "0";
                            // The Yes/No conversion above is done before the table is created, and
                            // the create's result is not checked.
                            Command = "CREATE TABLE TableName" + PropInternalName + "(LineID " + MComponent.GetDataType("Number") + "," + PropInternalName + " " + MComponent.GetDataType("LOGICAL") + ")";
                            TransactedCommandExicuteNonQuery(Command);
                            Command = "Insert into TableName" + PropInternalName + "(LineID," + PropInternalName + ") values(" + LineID + "," + Value + ")";
                    }
                    else
                    {
                            Command = "CREATE TABLE TableName" + PropInternalName + "(LineID " + MComponent.GetDataType("Number") + "," + PropInternalName + " " + MComponent.GetDataType("TEXT(100)") + ")";
                            TransactedCommandExicuteNonQuery(Command);
                            Command = "Insert into TableName" + PropInternalName + "(LineID," + PropInternalName + ") values(" + LineID + "," + ToSqlText(Value) + ")";
                    }
                }
                return TransactedCommandExicuteNonQuery(Command);
            }
        }
        /// <summary>
        /// Quotes a value as SQL text, doubling single quotes; null becomes ''. For example, a'b
        /// gives 'a''b'.
        /// </summary>
        private static string ToSqlText(string value)
        {
            return "'" + (value ?? string.Empty).Replace("'", "''") + "'";
        }
        /// <summary>
        /// Returns the value unchanged when it parses as an invariant floating-point number, and as
        /// quoted text otherwise. For example, "63.5" stays 63.5, "63,5" becomes '63,5' and ""
        /// becomes ''. Thousands separators are not accepted, so "1,000" is quoted too.
        /// </summary>
        private static string ToSqlNumber(string value)
        {
            double number;
            if (double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                return value;
            return ToSqlText(value);
        }
        /// <summary>
        /// True when the property's data type name equals "Number", ignoring case.
        /// </summary>
        public bool IsNumericProperty(string InternalName)
        {
            string PropertyType = "Number";
            int PropertyTypeID = GetPropertyDataTypeID(InternalName);
            if (mvarHyDrawGenData.GetPropertyTypeByID(PropertyTypeID).ToLower()== PropertyType.ToLower())
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Same test against the type name "Yes/No", ignoring case.
        /// </summary>
        public bool IsYesNoProperty(string InternalName)
        {
            string PropertyType = "Yes/No";
            int PropertyTypeID = GetPropertyDataTypeID(InternalName);
            if (mvarHyDrawGenData.GetPropertyTypeByID(PropertyTypeID).ToLower() == PropertyType.ToLower())
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Updates the mandatory columns of one PipesNTubes row. The separator branches match the
        /// lookup, except one case. With a comma culture and no SQL library, the re-formatted
        /// double is stored in quotes, and an empty pressure is stored as Null.
        /// </summary>
        public object UpdatePipeOrTubeMandatory(int LineID, string LineType, string Material, string RatedPressure, string NominalSize)
        {
            string MaterialID = this.GetPTMaterialID(Material).ToString();
            
            System.Int32 LineTypeID = this.GetLineTypeID(LineType);
            string Command = string.Empty;
            if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == "," & MComponent.UseSQLLibrary)
            {
                RatedPressure = RatedPressure.Replace(",", ".");
                Command = "Update PipesNTubes set LineTypeID = " + LineTypeID + ",MaterialID = " + MaterialID + ",RatedPressure =" + ToSqlNumber(RatedPressure) + ",NominalSize =" + MComponent.AddQuotes(NominalSize);

            }
            else if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == ",")
            {
                RatedPressure = RatedPressure.Replace(".", ",");
                if (RatedPressure != "")
                    Command = "Update PipesNTubes set LineTypeID = " + LineTypeID + ",MaterialID = " + MaterialID + ",RatedPressure ='" + Conversions.ToDouble(RatedPressure) + "',NominalSize =" + MComponent.AddQuotes(NominalSize);
                else
                    Command = "Update PipesNTubes set LineTypeID = " + LineTypeID + ",MaterialID = " + MaterialID + ",RatedPressure =Null,NominalSize =" + MComponent.AddQuotes(NominalSize);
            }
            //For English USA (.)default decimal symbol the Rated pressure is containing comma(,) numeral ex: 63,5 
            else if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == ".")
            {
                if (RatedPressure.Contains(","))
                {
                    Command = "Update PipesNTubes set LineTypeID = " + LineTypeID + ",MaterialID = " + MaterialID + ",RatedPressure =" + ToSqlText(RatedPressure) + ",NominalSize =" + MComponent.AddQuotes(NominalSize);
                }
                else
                {
                    Command = "Update PipesNTubes set LineTypeID = " + LineTypeID + ",MaterialID = " + MaterialID + ",RatedPressure =" + ToSqlNumber(RatedPressure) + ",NominalSize =" + MComponent.AddQuotes(NominalSize);
                }
            }
            else
            {
                Command = "Update PipesNTubes set LineTypeID = " + LineTypeID + ",MaterialID = " + MaterialID + ",RatedPressure =" + ToSqlNumber(RatedPressure) + ",NominalSize =" + MComponent.AddQuotes(NominalSize);
            }

            // Appended after every branch, so each form of the update touches only this LineID.
            Command += " where LineID = " + LineID;

            return TransactedCommandExicuteNonQuery(Command);
        }

        /// <summary>
        /// Hose form of UpdatePipeOrTubeMandatory, with no material column set.
        /// </summary>
        public object UpdateHoseMandatory(int LineID, string LineType, string RatedPressure, string NominalSize)
        {
           
            System.Int32 LineTypeID = this.GetLineTypeID(LineType);
            string Command = string.Empty;
            if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == "," & MComponent.UseSQLLibrary)
            {
                RatedPressure = RatedPressure.Replace(",", ".");
                Command = "Update PipesNTubes set LineTypeID = " + LineTypeID + ",RatedPressure =" + ToSqlNumber(RatedPressure) + ",NominalSize =" + MComponent.AddQuotes(NominalSize);

            }
            else if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == ",")
            {
                RatedPressure = RatedPressure.Replace(".", ",");
                if (RatedPressure != "")
                    Command = "Update PipesNTubes set LineTypeID = " + LineTypeID + ",RatedPressure ='" + Conversions.ToDouble(RatedPressure) + "',NominalSize =" + MComponent.AddQuotes(NominalSize);
                else
                    Command = "Update PipesNTubes set LineTypeID = " + LineTypeID + ",RatedPressure =Null,NominalSize =" + MComponent.AddQuotes(NominalSize);
            }
            //For English USA (.)default decimal symbol the Rated pressure is containing comma(,) numeral ex: 63,5 
            else if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == ".")
            {
                if (RatedPressure.Contains(","))
                {
                    Command = "Update PipesNTubes set LineTypeID = " + LineTypeID + ",RatedPressure =" + ToSqlText(RatedPressure) + ",NominalSize =" + MComponent.AddQuotes(NominalSize);
                }
                else
                {
                    Command = "Update PipesNTubes set LineTypeID = " + LineTypeID + ",RatedPressure =" + ToSqlNumber(RatedPressure) + ",NominalSize =" + MComponent.AddQuotes(NominalSize);
                }
            }
            else
            {
                Command = "Update PipesNTubes set LineTypeID = " + LineTypeID  + ",RatedPressure =" + ToSqlNumber(RatedPressure) + ",NominalSize =" + MComponent.AddQuotes(NominalSize);
            }

            Command += " where LineID = " + LineID;

            return TransactedCommandExicuteNonQuery(Command);
        }
        /// <summary>
        /// Writes one non-mandatory property, choosing between three paths. When the table and a
        /// row for LineID exist, it updates that row. When only the table exists, it inserts a row.
        /// When neither exists, it creates the table and then inserts.
        /// </summary>
        public object UpdatePipeOrTubeOtherProperties(int LineID, string PropValue, string PropInternalName)
        {
            string Command;
            if (CheckIfTableExists("TableName" + PropInternalName) == true)
            {
                Command = "Select count(LineID) from TableName" + PropInternalName + " where LineID=" + LineID;
                // The count is read as a bool telling whether LineID already has a row.
                bool IdExist = GetBooleanValueUsingCommandExecuteScalar(Command);
                if (IdExist == true)
                {
                     if (IsNumericProperty(PropInternalName) == true)
                     {
                                if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == "," & MComponent.UseSQLLibrary)
                                {
                                    PropValue = PropValue.Replace(",", ".");
                                    Command = "Update TableName" + PropInternalName + " set " + PropInternalName + " = " + ToSqlNumber(PropValue) + " where LineID=" + LineID;
                                }
                                else if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == ",")
                                {
                                    PropValue = PropValue.Replace(".", ",");
                                    // As in the insert path, the value is parsed and re-formatted
                                    // with the current culture, and an empty value becomes Null.
                                    if (PropValue !="")
                                        Command = "Update TableName" + PropInternalName + " set " + PropInternalName + " = '" + Conversions.ToDouble(PropValue) + "' where LineID=" + LineID;
                                    else
                                        Command = "Update TableName" + PropInternalName + " set " + PropInternalName + " = Null where LineID=" + LineID;
                                }
                                //For English USA (.)default decimal symbol the Rated pressure is containing comma(,) numeral ex: 63,5 
                                else if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == ".")
                                {
                                    if (PropValue.Contains(","))
                                    { 
                                      Command = "Update TableName" + PropInternalName + " set " + PropInternalName + " = " + ToSqlText(PropValue) +" where LineID=" + LineID;
                                    }
                                    else
                                    {
                                        Command = "Update TableName" + PropInternalName + " set " + PropInternalName + " = " + ToSqlNumber(PropValue) +" where LineID=" + LineID;
                                    }
                                }
                                else
                                {
                                    Command = "Update TableName" + PropInternalName + " set " + PropInternalName + " = " + ToSqlNumber(PropValue) + " where LineID=" + LineID;
                                }
                    }
                    else
                    {
                        if (IsYesNoProperty(PropInternalName) == true)
                        {
                            if (this .oResManager .GetString ("Yes").ToUpperInvariant() == PropValue.Trim().ToUpperInvariant())
                                PropValue = "1";
                            else
                                PropValue = "0";
                            Command = "Update TableName" + PropInternalName + " set " + PropInternalName + " = " + PropValue + " where LineID=" + LineID;
                        }
                        else
                        {
                            Command = "Update TableName" + PropInternalName + " set " + PropInternalName + " = " + ToSqlText(PropValue) + " where LineID=" + LineID;
                        }
                    }
                    return TransactedCommandExicuteNonQuery(Command);
                }
                else
                {
                    // No row for this LineID yet: the value is inserted with the same conversions
                    // as AddPipeOrTubeOtherProperties.
                    if (IsNumericProperty(PropInternalName) == true)
                    {
                        if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == "," & MComponent.UseSQLLibrary)
                        {
                            PropValue = PropValue.Replace(",", ".");
                            Command = "Insert into TableName" + PropInternalName + "(LineID," + PropInternalName + ") values(" + LineID + "," + ToSqlNumber(PropValue) + ")";
                        }
                        else if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == ",")
                        {
                            PropValue = PropValue.Replace(".", ",");
                            if (PropValue != "")
                                Command = "Insert into TableName" + PropInternalName + "(LineID," + PropInternalName + ") values(" + LineID + ",'" + Conversions.ToDouble(PropValue) + "')";
                            else
                                Command = "Insert into TableName" + PropInternalName + "(LineID," + PropInternalName + ") values(" + LineID + ",Null)";
                        }
                        //For English USA (.)default decimal symbol the Rated pressure is containing comma(,) numeral ex: 63,5 
                        else if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == ".")
                        {
                            if (PropValue.Contains(","))
                            {
                                Command = "Insert into TableName" + PropInternalName + "(LineID," + PropInternalName + ") values(" + LineID + "," + ToSqlText(PropValue) + ")";
                            }
                            else
                            {
                                Command = "Insert into TableName" + PropInternalName + "(LineID," + PropInternalName + ") values(" + LineID + "," + ToSqlNumber(PropValue) + ")";
                            }
                        }
                        else
                        {
                            Command = "Insert into TableName" + PropInternalName + "(LineID," + PropInternalName + ") values(" + LineID + "," + ToSqlNumber(PropValue) + ")";
                        }
                        
                    }
                    else
                    {
                        if (IsYesNoProperty(PropInternalName) == true)
                        {
                            if (this .oResManager .GetString ("Yes").ToUpperInvariant() == PropValue.Trim().ToUpperInvariant())
                                PropValue = "1";
                            else
                                PropValue = "0";
                            Command = "Insert into TableName" + PropInternalName + "(LineID," + PropInternalName + ") values(" + LineID + "," + PropValue + ")";
                        }
                        else
                        {
                            Command = "Insert into TableName" + PropInternalName + "(LineID," + PropInternalName + ") values(" + LineID + "," + ToSqlText(PropValue) + ")";
                        }
                    }
                    return TransactedCommandExicuteNonQuery(Command);
                }
            }
            else
            {
                if (IsNumericProperty(PropInternalName) == true)
                {
                    Command = "CREATE TABLE TableName" + PropInternalName + "(LineID " + MComponent.GetDataType("Number")  + "," + PropInternalName + " " + MComponent.GetDataType("DOUBLE") + ")";
                    TransactedCommandExicuteNonQuery(Command);
                    // Unlike the other numeric paths, only the comma-and-library case is adjusted
                    // here. In any other culture, a value such as "63,5" fails the invariant parse
                    // in ToSqlNumber and is written quoted, and an empty value is written as ''.
                    if (CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator == "," & MComponent.UseSQLLibrary)
                        PropValue = PropValue.Replace(",", ".");
                    Command = "Insert into TableName" + PropInternalName + "(LineID," + PropInternalName + ") values(" + LineID + "," + ToSqlNumber(PropValue) + ")";
                }
                else
                {
                    if (IsYesNoProperty(PropInternalName) == true)
                    {
                        if (this .oResManager .GetString ("Yes").ToUpperInvariant() == PropValue.Trim().ToUpperInvariant())
                            PropValue = "1";
                        else
                            PropValue = "0";
                            Command = "CREATE TABLE TableName" + PropInternalName + "(LineID " + MComponent.GetDataType("Number") + "," + PropInternalName + " " + MComponent.GetDataType("LOGICAL") + ")";
                            TransactedCommandExicuteNonQuery(Command);
                            Command = "Insert into TableName" + PropInternalName + "(LineID," + PropInternalName + ") values(" + LineID + "," + PropValue + ")";
                    }
                    else
                    {
                            Command = "CREATE TABLE TableName" + PropInternalName + "(LineID " +  MComponent.GetDataType("Number") + "," + PropInternalName + " " + MComponent.GetDataType("TEXT(100)") + ")";
                            TransactedCommandExicuteNonQuery(Command);
                            Command = "Insert into TableName" + PropInternalName + "(LineID," + PropInternalName + ") values(" + LineID + "," + ToSqlText(PropValue) + ")";
                    }
                }
                return TransactedCommandExicuteNonQuery(Command);
            }
        }
        #endregion
        /// <summary>
        /// Gets the properties from the database which are connection model properties
        /// </summary>

        public System.Data.DataTable GetConnectionModelProperties()
        {
            // The line types are found by their localized names, so these resource strings must
            // match the stored type names. Each display name linked to Pipe, Tube, Hose or
            // DrillHole is returned once.
            int PipeLineTypeID = this.GetLineTypeID(this.oResManager .GetString ("Pipe"));
            int TubeLineTypeID = this.GetLineTypeID(this.oResManager .GetString ("Tube"));
            int HoseLineTypeID = this.GetLineTypeID(this.oResManager .GetString ("Hose"));
            int DrillHoleLineTypeID = this.GetLineTypeID(this.oResManager .GetString ("DrillHole"));
            // The four IDs are joined bare into the IN list, so each lookup must yield a number.
            string Command = "Select DISTINCT DisplayName from ConnectionProperty,LinkedPhysicalConnectionModelProperties where LinkedPhysicalConnectionModelProperties.PropertyID=ConnectionProperty.PropertyID and LinkedPhysicalConnectionModelProperties.LineTypeID in ( "+PipeLineTypeID+","+TubeLineTypeID+","+HoseLineTypeID+","+DrillHoleLineTypeID+")";
            return this.FillUsingAdapterAndReturnDataTable(Command, "ConnectionModelProperties");
        }
        /// <summary>
        /// Gets the properties from the database which are connection Design properties
        /// </summary>

        public System.Data.DataTable GetConnectionDesignProperties()
        {
            // Design-property form of GetConnectionModelProperties, over the same four line types.
            int PipeLineTypeID = this.GetLineTypeID(this .oResManager .GetString ("Pipe"));
            int TubeLineTypeID = this.GetLineTypeID(this .oResManager .GetString ("Tube"));
            int HoseLineTypeID = this.GetLineTypeID(this .oResManager .GetString ("Hose"));
            int DrillHoleLineTypeID = this.GetLineTypeID(this .oResManager .GetString ("DrillHole"));
            string Command = "Select DISTINCT DisplayName from ConnectionDesignProperty,LinkedPhysicalConnectionDesignProperties where LinkedPhysicalConnectionDesignProperties.PropertyID=ConnectionDesignProperty.PropertyID and LinkedPhysicalConnectionDesignProperties.LineTypeID in ( "+PipeLineTypeID +","+TubeLineTypeID+","+HoseLineTypeID+","+DrillHoleLineTypeID+")";
            return this.FillUsingAdapterAndReturnDataTable(Command, "ConnectionDesignProperties");
        }
        /// <summary>
        /// Gets the properties from the database which are connection display properties
        /// </summary>

        public System.Data.DataTable GetConnectionDisplayProperties()
        {
            int PipeLineTypeID = this.GetLineTypeID(this .oResManager .GetString ("Pipe"));
            int TubeLineTypeID = this.GetLineTypeID(this .oResManager .GetString ("Tube"));
            int HoseLineTypeID = this.GetLineTypeID(this .oResManager .GetString ("Hose"));
            int DrillHoleLineTypeID = this.GetLineTypeID(this .oResManager .GetString ("DrillHole"));
            string Command = "Select DISTINCT DisplayName from ConnectionDisplayProperties,LinkedPhysicalConnectionDisplayProperties where LinkedPhysicalConnectionDisplayProperties.PropertyID=ConnectionDisplayProperties.PropertyID and LinkedPhysicalConnectionDisplayProperties.LineTypeID in ( "+PipeLineTypeID+","+TubeLineTypeID+","+HoseLineTypeID+","+DrillHoleLineTypeID+")";
            return this.FillUsingAdapterAndReturnDataTable(Command, "ConnectionDesignProperties");
        }
        #region Electrical

        /// <summary>
        /// Gets the properties from the database which are connection model properties - Electrical
        /// </summary>

        public System.Data.DataTable GetConnectionModelPropertiesElectrical()
        {
            // The electrical forms look only at the Wire line type.
            int WireLineTypeID = this.GetLineTypeID(this .oResManager .GetString ("Wire"));
            string Command = "Select DISTINCT DisplayName from ConnectionProperty,LinkedPhysicalConnectionModelProperties where LinkedPhysicalConnectionModelProperties.PropertyID=ConnectionProperty.PropertyID and LinkedPhysicalConnectionModelProperties.LineTypeID=" + WireLineTypeID;
            return this.FillUsingAdapterAndReturnDataTable(Command, "ConnectionModelPropertiesElectrical");
        }
        /// <summary>
        /// Gets the properties from the database which are connection Design properties - Electrical
        /// </summary>

        public System.Data.DataTable GetConnectionDesignPropertiesElectrical()
        {
            int WireLineTypeID = this.GetLineTypeID(this .oResManager .GetString ("Wire"));
            string Command = "Select DISTINCT DisplayName from ConnectionDesignProperty,LinkedPhysicalConnectionDesignProperties where LinkedPhysicalConnectionDesignProperties.PropertyID=ConnectionDesignProperty.PropertyID and LinkedPhysicalConnectionDesignProperties.LineTypeID=" + WireLineTypeID;
            return this.FillUsingAdapterAndReturnDataTable(Command, "ConnectionDesignPropertiesElectrical");
        }
        /// <summary>
        /// Gets the properties from the database which are connection display properties
        /// </summary>

        public System.Data.DataTable GetConnectionDisplayPropertiesElectrical()
        {
            int WireLineTypeID = this.GetLineTypeID(this .oResManager .GetString ("Wire"));
            string Command = "Select DISTINCT DisplayName from ConnectionDisplayProperties,LinkedPhysicalConnectionDisplayProperties where LinkedPhysicalConnectionDisplayProperties.PropertyID=ConnectionDisplayProperties.PropertyID and LinkedPhysicalConnectionDisplayProperties.LineTypeID=" + WireLineTypeID;
            return this.FillUsingAdapterAndReturnDataTable(Command, "ConnectionDisplayPropertiesElectrical");
        }
        #endregion
        #region GetConnectionProperties


        /// <summary>
        /// Returns the model properties linked to the Pipe line type for this connection type.
        /// Every spec comes back hidden and with an empty value. DISTINCT covers all five columns,
        /// so a property whose rows differ in any of them appears more than once.
        /// </summary>
        public Properties GetConnectionModelPropertiesForAppsExternal(string ConnectionTypeIntName, EnumUnitType unitType)
        {
            int PipeLineTypeID = this.GetLineTypeID(this.oResManager.GetString("Pipe"));
            int ConnectionTypeID = this.GetConnectionTypeID(ConnectionTypeIntName);
            string Command = "SELECT distinct InternalName,DisplayName,PropertyDataType,"+
                    "DisplayProperty,UnitCategory " +
                    "FROM ConnectionProperty,LinkedPhysicalConnectionModelProperties,LinkedConnectionLineWithLineType "+
                    "WHERE ConnectionProperty.PropertyId = LinkedPhysicalConnectionModelProperties.PropertyID"+
                    " and LinkedPhysicalConnectionModelProperties.LineTypeID=LinkedConnectionLineWithLineType.LineTypeID"+
                    " and LinkedConnectionLineWithLineType.ConnectionTypeID="+ConnectionTypeID +
                    " and LinkedConnectionLineWithLineType.LineTypeID="+PipeLineTypeID +"" ;
            DataTable dt = this.FillUsingAdapterAndReturnDataTable(Command, "ConnectionModelPropertiesExternal");
            Properties propertiesToReturn = new Properties();
            // No ORDER BY is given, so specs are added in whatever order the query returns.
            for (int i = 0; i <= dt.Rows.Count - 1; i++)
            {
                PropertySpec property = new PropertySpec();
                property.InternalName = Conversions.ToString(dt.Rows[i]["InternalName"]);
                property.Name = Conversions.ToString(dt.Rows[i]["DisplayName"]);
                property.Displayable = Conversions.ToBoolean(dt.Rows[i]["DisplayProperty"]);
                property.Datatype = (PropertySpec.EnumDataType)Conversions.ToInteger(dt.Rows[i]["PropertyDataType"]);
                property.UnitCategory = Conversions.ToInteger(dt.Rows[i]["UnitCategory"]);
                property.Visible = false;
                property.Value = string.Empty;
                propertiesToReturn.AddProperty(property);
            }
            return propertiesToReturn;
        }
        public Properties GetConnectionModelPropertiesForAppsInternal(string ConnectionTypeIntName, EnumUnitType unitType)
        {
            // Despite the variable name, this holds the DrillHole line type ID. The Internal
            // variants read properties linked through that line type.
            int PipeLineTypeID = this.GetLineTypeID(this.oResManager.GetString("DrillHole"));
            int ConnectionTypeID = this.GetConnectionTypeID(ConnectionTypeIntName);
            string Command = "SELECT distinct InternalName,DisplayName,PropertyDataType," +
 "DisplayProperty,UnitCategory " +
    "FROM ConnectionProperty,LinkedPhysicalConnectionModelProperties,LinkedConnectionLineWithLineType "+
"WHERE ConnectionProperty.PropertyId = LinkedPhysicalConnectionModelProperties.PropertyID"+
" and LinkedPhysicalConnectionModelProperties.LineTypeID=LinkedConnectionLineWithLineType.LineTypeID"+
" and LinkedConnectionLineWithLineType.ConnectionTypeID="+ConnectionTypeID + ""+
" and LinkedConnectionLineWithLineType.LineTypeID="+PipeLineTypeID +"";
            DataTable dt = this.FillUsingAdapterAndReturnDataTable(Command, "ConnectionModelPropertiesInternal");
            Properties propertiesToReturn = new Properties();
            for (int i = 0; i <= dt.Rows.Count - 1; i++)
            {
                PropertySpec property = new PropertySpec();
                property.InternalName = Conversions.ToString(dt.Rows[i]["InternalName"]);
                property.Name = Conversions.ToString(dt.Rows[i]["DisplayName"]);
                property.Displayable = Conversions.ToBoolean(dt.Rows[i]["DisplayProperty"]);
                property.Datatype = (PropertySpec.EnumDataType)Conversions.ToInteger(dt.Rows[i]["PropertyDataType"]);
                property.UnitCategory = Conversions.ToInteger(dt.Rows[i]["UnitCategory"]);
                property.Visible = false;
                property.Value = string.Empty;
                propertiesToReturn.AddProperty(property);
            }
            return propertiesToReturn;
        }
        /// <summary>
        /// Design-property counterpart of GetConnectionModelPropertiesForAppsInternal, also keyed
        /// on the DrillHole line type.
        /// </summary>
        public Properties GetConnectionDesignPropertiesForAppsInternal(string ConnectionTypeIntName, EnumUnitType unitType)
        {
            int PipeLineTypeID = this.GetLineTypeID(this .oResManager .GetString ("DrillHole"));
            int ConnectionTypeID = this.GetConnectionTypeID(ConnectionTypeIntName);
            string Command = "SELECT distinct InternalName,DisplayName,PropertyDataType,DisplayProperty,UnitCategory "+
"FROM ConnectionDesignProperty,LinkedPhysicalConnectionDesignProperties,LinkedConnectionLineWithLineType "+
"WHERE ConnectionDesignProperty.PropertyId = LinkedPhysicalConnectionDesignProperties.PropertyID"+
" and LinkedPhysicalConnectionDesignProperties.LineTypeID=LinkedConnectionLineWithLineType.LineTypeID"+
" and LinkedConnectionLineWithLineType.ConnectionTypeID="+ConnectionTypeID+""+
" and LinkedConnectionLineWithLineType.LineTypeID="+PipeLineTypeID +"";
            DataTable dt = this.FillUsingAdapterAndReturnDataTable(Command, "ConnectionDesignPropertiesInternal");
            Properties propertiesToReturn = new Properties();
            for (int i = 0; i <= dt.Rows.Count - 1; i++)
            {
                PropertySpec property = new PropertySpec();
                property.InternalName = Conversions.ToString(dt.Rows[i]["InternalName"]);
                property.Name = Conversions.ToString(dt.Rows[i]["DisplayName"]);
                property.Displayable = Conversions.ToBoolean(dt.Rows[i]["DisplayProperty"]);
                property.Datatype = (PropertySpec.EnumDataType)Conversions.ToInteger(dt.Rows[i]["PropertyDataType"]);
                property.UnitCategory = Conversions.ToInteger(dt.Rows[i]["UnitCategory"]);
                property.Visible = false;
                property.Value = string.Empty;
                propertiesToReturn.AddProperty(property);
            }
            return propertiesToReturn;
        }
        #endregion
    }
}
