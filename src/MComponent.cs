/*
 * Shared static helpers for a symbol-library user interface: case-insensitive list and combo box
 * lookups, required-field checks on component properties, and small conversions between yes/no,
 * boolean and column type values that depend on whether SQL library mode is on. The largest part
 * fills a ListView with cropped symbol thumbnails and fills TreeViews from a library's menu table.
 * It resolves a library name to its symbol folder, data library and database path through the
 * static myLibrary list, which must be assigned before any of these lookups run. Tree building
 * keeps a node map keyed by NodeID, and the component-type tree also keeps a static node-detail
 * table that AddNode reads while climbing each node's ancestors. GetUtility copies SQL settings
 * into static fields that GetBooleanValue and GetYesNoValue read, and EncryptText and DecryptText
 * share one lazily created pair of Rijndael transforms.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ClosedXML.Excel;
using HyDrawLibraryManager_Utility;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using VestLocalization;


namespace FenroVel
{
    static class MComponent
    {
        #region Public Variables

        /// <summary>
        /// Library list searched by name in the three library lookup methods below; it must be set
        /// before they run.
        /// </summary>
        public static CLibraryList myLibrary;
        /// <summary>
        /// Menu node detail table loaded by PopulateDefaultTreeViewASComponentType and read by
        /// AddNode to find each node's name and parent; it is disposed at the end of that populate
        /// call.
        /// </summary>
        private static DataTable oDetails;
        /// <summary>
        /// Created on demand by GetUtility, PopulateDefaultTreeViewASComponentType or GetDataType,
        /// whichever runs first.
        /// </summary>
        public static CUtility outility;
        public static HyDrawGenData dataHyDraw;
        public static ComponentData ComponentHyDraw;
        public static ExternalPortData ExternalPortHyDraw;
        public static ConnectionLineData ConnectionHyDraw;
        /// <summary>
        /// These four are filled only by GetUtility, and only on the call that creates outility.
        /// </summary>
        public static bool UseSQLLibrary;
        public static string SQLServerName;
        public static string SQLUserName;
        public static string SQLPassword;
        /// <summary>
        /// Backing field for SubSystemFodlerPath; an empty value means the path is resolved on the
        /// next read.
        /// </summary>
        private static string mvarSubSystemFolderPath = string.Empty;
        /// <summary>
        /// Backing field for DataFodlerPath; while it is blank, the getter falls back to CUtility's
        /// DataPath without storing it.
        /// </summary>
        private static string mvarDataFolderPath = string.Empty;
        /// <summary>
        /// Created together with the two transforms in SetEncryptor; enc being null is the sign
        /// that none of them has been built yet.
        /// </summary>
        private static System.Text.UTF8Encoding enc;
        private static System.Security.Cryptography.ICryptoTransform encryptor;
        private static System.Security.Cryptography.ICryptoTransform decryptor;
        public static bool ConnErrorMsgShown = false;
        /// <summary>
        /// Resource lookup used by IsYesNoDataType and IsNumericDataType to get the localized type
        /// names they compare against.
        /// </summary>
        private static ResManager oResManager = new ResManager();

        #endregion

        #region Public Properties

        /// <summary>
        /// Thsi propert checks whether the application is running in 32 Bit mode or 64 bit mode.
        /// </summary>
        public static bool is64BitProcess
        {
            // Pointer size is 4 bytes in a 32-bit process and 8 in a 64-bit one; 8 × 8 = 64 gives
            // true.
            get
            {
                bool returnValue = false;
                int intPtrSize = Marshal.SizeOf(typeof(IntPtr)) * 8;
                if (intPtrSize == 64)
                {
                    returnValue = true;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// This function checks the registry for the machine Registry that whether the 
        /// Access is installed with 32 Bit installation.
        /// </summary>
        public static bool Is32BitAccess()
        {
            // True only if the key exists under the WOW6432Node branch of LocalMachine; OpenSubKey
            // returns null when the key is absent, and the finally block runs whether or not the
            // lookup throws.
            bool returnValue = false;
            try
            {
                if (My.MyProject.Computer.Registry.LocalMachine.OpenSubKey("SOFTWARE\\WOW6432Node\\Microsoft\\Office\\14.0\\Access") != null)
                {
                    returnValue = true;
                }
            }
            finally
            {
                My.MyProject.Computer.Registry.CurrentUser.Close();
            }
            return returnValue;
        }

        /// <summary>
        /// This function adds Qouotes to the input string to
        /// support exceuting the SQL query.
        /// </summary>
        public static string AddQuotes(string oStr)
        {
            // Each single quote is doubled before wrapping, so it's becomes 'it''s'; a null input
            // yields '' because the null-conditional gives null and string concatenation treats it
            // as empty.
            return ("'" + oStr?.Replace("'", "''") + "'");
        }

        /// <summary>
        /// Compares each item's ToString with ItemVal after upper-casing both with en-US rules, so
        /// Pump matches PUMP; it returns on the first match and gives false for an empty list.
        /// </summary>
        public static bool isItemPresntInList(ListBox.ObjectCollection ListBosxItems, string ItemVal)
        {
            for (int J = 0; J <= ListBosxItems.Count - 1; J++)
            {
                CultureInfo oCultureInfo = new CultureInfo("en-US");
                if (ListBosxItems[J].ToString().ToUpper(oCultureInfo) == ItemVal.ToUpper(oCultureInfo))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same case-insensitive match as isItemPresntInList, but returns the zero-based index of
        /// the first match, or -1 when none matches.
        /// </summary>
        public static int isItemIndexInList(ListBox.ObjectCollection ListBosxItems, string ItemVal)
        {
            for (int J = 0; J <= ListBosxItems.Count - 1; J++)
            {
                CultureInfo oCultureInfo = new CultureInfo("en-US");
                if (ListBosxItems[J].ToString().ToUpper(oCultureInfo) == ItemVal.ToUpper(oCultureInfo))
                {
                    return J;
                }
            }
            return -1;
        }

        /// <summary>
        /// Runs Refill, which fills CheckedList again, then ticks exactly the items whose text was
        /// ticked before, so the ticks a user set survive the refill.
        /// </summary>
        public static void RefillKeepingTicks(CheckedListBox CheckedList, Action Refill)
        {
            // Ticks are remembered by text, not by index or object, so after the refill every item
            // with a remembered text is ticked, including duplicates, and remembered texts that no
            // longer exist are simply dropped.
            List<string> checkedNames = new List<string>();
            foreach (object checkedItem in CheckedList.CheckedItems)
                checkedNames.Add(checkedItem.ToString());
            Refill();
            for (int i = 0; i <= CheckedList.Items.Count - 1; i++)
                CheckedList.SetItemChecked(i, checkedNames.Contains(CheckedList.Items[i].ToString()));
        }

        /// <summary>
        /// Checks ModelCode, BaseModel, Description and Manufacturer in that order and returns true
        /// only when none is empty. Two texts are built side by side: a comma list of lower-cased
        /// names, and a phrase made of the comma list of the earlier names followed by the And
        /// resource text of the latest one. The phrase, not the comma list, is what ends up in
        /// MissingDataNames.
        /// </summary>
        public static bool ValidateForRequiredData(HyDrawSystem.Properties oCompData, ref string MissingDataNames)
        {
            ResManager oResourceManager1 = new ResManager();
            MissingDataNames = string.Empty;
            string oString = string.Empty;
            if (string.IsNullOrEmpty(oCompData.Item("ModelCode").Value))
            {
                MissingDataNames = oResourceManager1.GetString("ModelCode").ToLower();
                oString = MissingDataNames;
            }
            if (string.IsNullOrEmpty(oCompData.Item("BaseModel").Value))
            {
                if (string.IsNullOrEmpty(MissingDataNames))
                {
                    MissingDataNames = oResourceManager1.GetString("ModelFamily").ToLower();
                    oString = MissingDataNames;
                }
                else
                {
                    oString = MissingDataNames + " " + oResourceManager1.GetString("AndModelFamily");
                    MissingDataNames = MissingDataNames + ", " + oResourceManager1.GetString("ModelFamily").ToLower();
                }
            }
            if (string.IsNullOrEmpty(oCompData.Item("Description").Value))
            {
                if (string.IsNullOrEmpty(MissingDataNames))
                {
                    MissingDataNames = oResourceManager1.GetString("Description").ToLower();
                    oString = MissingDataNames;
                }
                else
                {
                    oString = MissingDataNames + " " + oResourceManager1.GetString("AndDescription");
                    MissingDataNames = MissingDataNames + ", " + oResourceManager1.GetString("Description").ToLower();
                }
            }
            if (string.IsNullOrEmpty(oCompData.Item("Manufacturer").Value))
            {
                if (string.IsNullOrEmpty(MissingDataNames))
                {
                    MissingDataNames = oResourceManager1.GetString("Manufacturer").ToLower();
                    oString = MissingDataNames;
                }
                else
                {
                    oString = MissingDataNames + " " + oResourceManager1.GetString("AndManufacturer");
                    MissingDataNames = MissingDataNames + ", " + oResourceManager1.GetString("Manufacturer").ToLower();
                }
            }

            // With ModelCode, Description and Manufacturer missing, the phrase is the comma list
            // of the first two, a space and the AndManufacturer text; with only one missing it is
            // just that lower-cased name, and with none it is empty, which gives true.
            MissingDataNames = oString;
            if (string.IsNullOrEmpty(MissingDataNames))
            {
                return true;
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// Looks up the type name for the ID and compares it, lower-cased with en-US rules, against
        /// the localized Yes and No texts joined by a slash; the data object is disposed before
        /// returning.
        /// </summary>
        public static bool IsYesNoDataType(int PropertyDataTypeID)
        {
            CultureInfo oCultureInfo = new CultureInfo("en-US");
            string YesNoTypeName = oResManager.GetString("Yes") + "/" + oResManager.GetString("No");
            HyDrawGenData oHyDrawGenData = new HyDrawGenData();
            bool IsYesNoType = false;
            if ((oHyDrawGenData.GetPropertyTypeByID(PropertyDataTypeID).ToLower(oCultureInfo) ?? "") == (YesNoTypeName.ToLower(oCultureInfo) ?? ""))
            {
                IsYesNoType = true;
            }
            oHyDrawGenData.Dispose();
            return IsYesNoType;
        }

        /// <summary>
        /// Same pattern as IsYesNoDataType, but compares against the localized Number text.
        /// </summary>
        public static bool IsNumericDataType(int PropertyDataTypeID)
        {
            CultureInfo oCultureInfo = new CultureInfo("en-US");
            string YesNoTypeName = oResManager.GetString("Number");
            bool IsYesNoType = false;
            HyDrawGenData oHyDrawDataObject = new HyDrawGenData();
            if ((oHyDrawDataObject.GetPropertyTypeByID(PropertyDataTypeID).ToLower(oCultureInfo) ?? "")
                == (YesNoTypeName.ToLower(oCultureInfo) ?? ""))
            {
                IsYesNoType = true;
            }
            oHyDrawDataObject.Dispose();
            return IsYesNoType;
        }

        /// <summary>
        /// Opens a data object only for this one lookup and disposes it before returning the name.
        /// </summary>
        public static string GetApplicationName(int ApplicationID)
        {
            string oModelItem = string.Empty;
            HyDrawGenData oHyDrawDataObject = new HyDrawGenData();
            oModelItem = oHyDrawDataObject.GetApplicationName(ApplicationID);
            oHyDrawDataObject.Dispose();
            return oModelItem;
        }

        /// <summary>
        /// Adds ItemToAdd unless an item with the same text, ignoring case under en-US rules, is
        /// already present; an empty list always gets the item.
        /// </summary>
        public static void AddToDropDownList(ComboBox DropDown, string ItemToAdd)
        {
            if (DropDown.Items.Count > 0)
            {
                CultureInfo oCultureInfo = new System.Globalization.CultureInfo("en-US");
                for (int index = 0; index <= DropDown.Items.Count - 1; index++)
                {
                    if ((DropDown.Items[index].ToString().ToUpper(oCultureInfo) ?? "") == (ItemToAdd.ToUpper(oCultureInfo) ?? ""))
                    {
                        return;
                    }
                }
                DropDown.Items.Add(ItemToAdd);
            }
            else
            {
                DropDown.Items.Add(ItemToAdd);
            }
        }

        /// <summary>
        /// Normalizes path into an http or https URL and reports whether System.Uri accepts it;
        /// DocUrl is assigned only on success, otherwise it keeps the caller's value.
        /// </summary>
        public static bool isValidWebpath(string path, ref System.Uri DocUrl)
        {

            CultureInfo oCultureInfo = new CultureInfo("en-US");
            bool returnValue = true;
            if (!path.Contains("://"))
            {
                if (path.Contains(":/"))
                {
                    path = path.Replace(":/", "://");
                }
                else if (path.Contains(":"))
                {
                    path = path.Replace(":", "://");
                }
            }
            if (path.Contains("://"))
            {
                string[] strParts = path.Split(new[] { "://" }, StringSplitOptions.None);
                if (((strParts[0].ToUpper(oCultureInfo) ?? "") != ("http".ToUpper(oCultureInfo) ?? "")) & ((strParts[0].ToUpper(oCultureInfo) ?? "") != ("https".ToUpper(oCultureInfo) ?? "")))
                {
                    path = "http" + path.Substring(strParts[0].Length);
                }
            }
            else
            {
                path = "http://" + path;
            }
            // Backslashes become forward slashes only after the scheme is settled, so a
            // share-style path keeps its separators as URL segments.
            path = path.Replace("\\", "/");
            try
            {
                DocUrl = new System.Uri(path);
            }
            catch (Exception)
            {
                returnValue = false;
            }

            return returnValue;
        }

        public static string DataFodlerPath
        {
            // Unlike SubSystemFodlerPath, the fallback value is not stored, so each read while the
            // field is blank creates a new CUtility.
            get
            {
                if (string.IsNullOrEmpty(mvarDataFolderPath.Trim()))
                {
                    CUtility oHyDrawUtil = new CUtility();
                    string oFolderPath = oHyDrawUtil.DataPath;
                    oHyDrawUtil = null;
                    return oFolderPath;
                }
                else
                {
                    return mvarDataFolderPath;
                }
            }
            set
            {
                mvarDataFolderPath = value;
            }
        }
        /// <summary>
        /// The SubsystemFolderPath property
        /// </summary>
        public static string SubSystemFodlerPath
        {
            // Resolved once from CUtility, stripped with UnqualifyPath and cached in the backing
            // field; setting an empty value makes the next read resolve it again.
            get
            {
                if (string.IsNullOrEmpty(mvarSubSystemFolderPath.Trim()))
                {
                    CUtility oHyDrawUtil = new CUtility();
                    mvarSubSystemFolderPath = oHyDrawUtil.UnqualifyPath(oHyDrawUtil.SubSystemDataPath);
                    oHyDrawUtil = null;
                }
                return mvarSubSystemFolderPath;
            }
            set
            {
                mvarSubSystemFolderPath = value;
            }
        }

        #endregion

        #region "ListView related functions"
        /// <summary>
        /// This function populates the List View large icon with the available icons and their name
        /// </summary>
        public static void PopulateLVWithModelCode(CSymbolList oCSymbolList, ListView ListViewExplorer, string LibraryName, bool IsSubsystem, bool StorDrawingNameInTag = false)
        {
            // Returns before the ListView is cleared, so an empty symbol list leaves the existing
            // items and image list untouched.
            if (oCSymbolList.Count == 0)
            {
                return;
            }
            ImageList oImageList = new ImageList();
            int ItemID;
            var imgWidth = 32;
            var imgHeight = 32;
            int imgWt = 0;
            int imgHt = 0;
            string SymbolName;
            string ImgFilePath;
            string LibraryPath;
            string DataLibrary;
            string FinalSymbolPath;
            string SymolSource = string.Empty;



            FileStream oMemStream;

            LibraryPath = GetSymbolLibraryPathByLibraryName(LibraryName);
            DataLibrary = GetDataLibraryByLibraryName(LibraryName);

            oImageList.ColorDepth = ColorDepth.Depth32Bit;

            ListViewExplorer.Items.Clear();

            // First pass: loads and crops every existing image to find one common cell size,
            // starting at 32 by 32 and growing to the largest cropped width and height, each
            // capped at 256; the uncapped cropped size is stored back into the symbol list, and 0
            // by 0 for missing files.
            for (ItemID = 0; ItemID <= oCSymbolList.Count - 1; ItemID++)
            {
                SymbolName = oCSymbolList.get_DrawingName(ItemID);
                ImgFilePath = oCSymbolList.get_DrawingPath(ItemID);
                // Image path pattern: with DrawingPath Valves and DrawingName V1 this is
                // LibraryPath\Valves\Valvesgif\V1.gif.
                FinalSymbolPath = LibraryPath + "\\" + ImgFilePath + "\\" + ImgFilePath + "gif\\" + SymbolName + ".gif";

                if (File.Exists(FinalSymbolPath))
                {
                    // The stream can be closed right after Image.FromStream because
                    // RemoveWhiteSpaceFromImage draws the pixels into a new Bitmap.
                    oMemStream = new FileStream(FinalSymbolPath, FileMode.Open, FileAccess.Read);
                    Image oImg = RemoveWhiteSpaceFromImage(Image.FromStream(oMemStream));
                    oMemStream.Close();
                    oMemStream.Dispose();
                    imgWt = oImg.Width;
                    imgHt = oImg.Height;
                    oCSymbolList.set_ImageWidth(ItemID, oImg.Width);
                    oCSymbolList.set_ImageHeight(ItemID, oImg.Height);
                        if (imgWt > 256)
                        {
                            imgWt = 256;
                        }
                        if (imgHt > 256)
                        {
                            imgHt = 256;
                        }

                        if (imgWt > imgWidth)
                        {
                            imgWidth = imgWt;
                        }
                        if (imgHt > imgHeight)
                        {
                            imgHeight = imgHt;
                        }

                }
                else
                {
                    oCSymbolList.set_ImageWidth(ItemID, 0);
                    oCSymbolList.set_ImageHeight(ItemID, 0);

                }
            }

            // All thumbnails share this size because an ImageList holds images of a single size.
            oImageList.ImageSize = new Size(imgWidth, imgHeight);

            // Second pass adds exactly one image per symbol, in order, so image index ItemID
            // always matches the ListViewItem built for the same symbol.
            for (ItemID = 0; ItemID <= oCSymbolList.Count - 1; ItemID++)
            {

                SymbolName = oCSymbolList.get_DrawingName(ItemID);
                ImgFilePath = oCSymbolList.get_DrawingPath(ItemID);
                FinalSymbolPath = LibraryPath + "\\" + ImgFilePath + "\\" + ImgFilePath + "gif\\" + SymbolName + ".gif";

                if (File.Exists(FinalSymbolPath))
                {
                    oMemStream = new FileStream(FinalSymbolPath, FileMode.Open,FileAccess.Read);
                    Image oImg = RemoveWhiteSpaceFromImage(Image.FromStream(oMemStream));
                    oMemStream.Close();
                    oMemStream.Dispose();
                    var newImg = new System.Drawing.Bitmap(imgWidth, imgHeight);
                    var grp = Graphics.FromImage(newImg);
                    // Images that fit inside the cell are drawn unscaled at the top-left corner.
                    if (oImg.Width <= imgWidth & oImg.Height <= imgHeight)
                    {
                        grp.DrawImage(oImg, 0, 0);
                    }
                    else
                    {
                        // Larger images are scaled by the smaller of the two ratios to keep their
                        // aspect: for a 256 by 256 cell and a 400 by 300 image, 0.64 beats 0.853,
                        // giving 256 by 192, drawn as 255 by 191 after the minus one.
                        var scale = (double)imgWidth / oImg.Width;

                        if (scale > imgHeight / (double)oImg.Height)
                        {
                            scale = imgHeight / (double)oImg.Height;
                        }
                        grp.DrawImage(oImg, 0, 0, (int)Math.Round(oImg.Width * scale) - 1, (int)Math.Round(oImg.Height * scale) - 1);

                    }
                    oImageList.Images.Add(newImg);
                    oImg.Dispose();
                    ListViewItem oItem = new ListViewItem("", ItemID);
                    // Tag holds the full image path by default, or the drawing name when
                    // StorDrawingNameInTag is set.
                    if (!StorDrawingNameInTag)
                    {
                        oItem.Tag = FinalSymbolPath;
                    }
                    else
                    {
                        oItem.Tag = SymbolName;
                    }
                    oItem.Text = string.Empty;
                    ListViewExplorer.Items.Add(oItem);

                }
                else
                {
                    // A missing image gets the MissingSymbol resource at its natural size, and its
                    // tag is always the expected path, whatever StorDrawingNameInTag says.
                    Image oImg = FenroVel.My.Resources.Resources.MissingSymbol;
                    var newImg = new System.Drawing.Bitmap(imgWidth, imgHeight);
                    var grp = Graphics.FromImage(newImg);
                    grp.DrawImage(oImg, new Point(0, 0));
                    oImageList.Images.Add(newImg);
                    ListViewItem oItem = new ListViewItem("", ItemID);
                    oItem.Tag = FinalSymbolPath;
                    oItem.Text = string.Empty;
                    ListViewExplorer.Items.Add(oItem);
                }
            }
            // The image list is attached only after every item has been added.
            ListViewExplorer.LargeImageList = oImageList;
        }

        /// <summary>
        /// This method crops the white space of the image
        /// </summary>
        /// <param name="myImage"></param>
        /// <returns></returns>
        private static System.Drawing.Bitmap RemoveWhiteSpaceFromImage(Image myImage)
        {
            // Works on a Bitmap copy and crops it to the bounds from GetNonWhitePixel: left and
            // top include a one-pixel margin, while right and bottom are exclusive ends, so the
            // rectangle spans right minus left by bottom minus top.
            System.Drawing.Bitmap Bmp = new System.Drawing.Bitmap(myImage);

            // This function will get the bottom PIXEL
            int iBottom = GetNonWhitePixel(Bmp, 3);

            // This function will get the left most PIXEL
            int iLeft = GetNonWhitePixel(Bmp, 2);

            // This function will get the top PIXEL
            int iTop = GetNonWhitePixel(Bmp, 1);

            // This function will get the right most PIXEL
            int iRight = GetNonWhitePixel(Bmp, 4);

            // A fully white image makes every scan return 0, giving an empty rectangle; if Clone
            // throws for the rectangle, the uncropped copy is returned.
            try
            {
                System.Drawing.Rectangle cloneRect = new System.Drawing.Rectangle(iLeft, iTop, iRight - iLeft, iBottom - iTop);
                return Bmp.Clone(cloneRect, Bmp.PixelFormat);
            }
            catch (Exception)
            {
                return Bmp;
            }
        }
        /// <summary>
        /// Scans for the first non-white pixel from one side: code 1 top, 2 left, 3 bottom, 4
        /// right; any other code, or an all-white image, returns 0.
        /// </summary>
        public static int GetNonWhitePixel(System.Drawing.Bitmap objBmp, int iPixelType)
        {
            System.Drawing.Color MyColorTemp;
            int X;
            int Y;
            switch (iPixelType)
            {
                //'Top pixel
                case 1:
                    {
                        for (Y = 0; Y <= objBmp.Height - 1; Y++)
                        {
                            for (X = 0; X <= objBmp.Width - 1; X++)
                            {
                                MyColorTemp = objBmp.GetPixel(X, Y);
                                // Conversion.Hex does not pad, so each channel gives one or two
                                // digits and the joined text is FFFFFF only when R, G and B are
                                // all 255; alpha is ignored.
                                if (Conversion.Hex(MyColorTemp.R) + Conversion.Hex(MyColorTemp.G) + Conversion.Hex(MyColorTemp.B) != "FFFFFF")
                                {
                                    // Top returns the row above the hit as a margin, e.g. a hit in
                                    // row 5 gives 4, but never goes below 0.
                                    if (Y == 0)
                                    {
                                        return Y;
                                    }
                                    else
                                    {
                                        return Y - 1;
                                    }
                                }
                            }
                        }

                        break;
                    }

                case 2:
                    {
                        for (X = 0; X <= objBmp.Width - 1; X++)
                        {
                            for (Y = 0; Y <= objBmp.Height - 1; Y++)
                            {
                                MyColorTemp = objBmp.GetPixel(X, Y);
                                if (Conversion.Hex(MyColorTemp.R) + Conversion.Hex(MyColorTemp.G) + Conversion.Hex(MyColorTemp.B) != "FFFFFF")
                                {
                                    // Left gives the column before the hit, clamped at 0, matching
                                    // the top scan.
                                    if (X == 0)
                                    {
                                        return X;
                                    }
                                    else
                                    {
                                        return X - 1;
                                    }
                                }
                            }
                        }

                        break;
                    }

                case 3:
                    {
                        for (Y = objBmp.Height - 1; Y >= 0; Y--)
                        {
                            for (X = 0; X <= objBmp.Width - 1; X++)
                            {
                                MyColorTemp = objBmp.GetPixel(X, Y);
                                if (Conversion.Hex(MyColorTemp.R) + Conversion.Hex(MyColorTemp.G) + Conversion.Hex(MyColorTemp.B) != "FFFFFF")
                                {
                                    // Bottom returns an exclusive end one past the hit row, e.g. a
                                    // hit in row 40 of 50 gives 41, and the full height when the
                                    // hit is in the last row.
                                    if (Y == objBmp.Height - 1)
                                    {
                                        return objBmp.Height;
                                    }
                                    else
                                    {
                                        return Y + 1;
                                    }
                                }
                            }
                        }

                        break;
                    }

                case 4:
                    {
                        for (X = objBmp.Width - 1; X >= 0; X--)
                        {
                            for (Y = 0; Y <= objBmp.Height - 1; Y++)
                            {
                                MyColorTemp = objBmp.GetPixel(X, Y);
                                if (Conversion.Hex(MyColorTemp.R) + Conversion.Hex(MyColorTemp.G) + Conversion.Hex(MyColorTemp.B) != "FFFFFF")
                                {
                                    // Right mirrors the bottom scan: one past the hit column, or
                                    // the full width when the hit is in the last column.
                                    if (X == objBmp.Width - 1)
                                    {
                                        return objBmp.Width;
                                    }
                                    else
                                    {
                                        return X + 1;
                                    }
                                }
                            }
                        }

                        break;
                    }
            }

            return 0;
        }
        #endregion
        #region "Method to populate the treeview with the available symbols"

        /// <summary>
        /// Matches names ignoring case via Strings.UCase; the first matching entry wins and an
        /// unknown name gives an empty string.
        /// </summary>
        public static string GetSymbolLibraryPathByLibraryName(string strLibraryName)
        {

            for (int i = 0, loopTo = myLibrary.GetCount - 1; i <= loopTo; i++)
            {
                if ((Strings.UCase(strLibraryName) ?? "") == (Strings.UCase(myLibrary.get_GetLibraryName(i)) ?? ""))
                {
                    return (myLibrary.get_GetSymbolLibraryPath(i));
                }
            }
            return string.Empty;
        }


        /// <summary>
        /// Same lookup as GetSymbolLibraryPathByLibraryName, returning the entry's data library
        /// instead.
        /// </summary>
        public static string GetDataLibraryByLibraryName(string strLibraryName)
        {

            for (int i = 0, loopTo = myLibrary.GetCount - 1; i <= loopTo; i++)
            {
                if ((Strings.UCase(strLibraryName) ?? "") == (Strings.UCase(myLibrary.get_GetLibraryName(i)) ?? ""))
                {
                    return myLibrary.get_GetLibrary(i);
                }
            }
            return string.Empty;

        }

        /// <summary>
        /// Returns the database name and passes the data library and database path out by
        /// reference; all three are empty when no entry matches.
        /// </summary>
        public static string GetDatabaseNamebyLibraryName(string LibraryName, ref string DataLibrary, ref string DatabasePath)
        {
            int i;
            string fReturn = "";
            string databaseName = "";
            string datalibraryname = "";
            string databasepath = "";
            for (i = 0; i <= myLibrary.GetCount - 1; i++)
            {
                if ((Strings.UCase(LibraryName) ?? "") == (Strings.UCase(myLibrary.get_GetLibraryName(i)) ?? ""))
                {
                    databaseName = myLibrary.get_GetDatabaseName(i);
                    datalibraryname = myLibrary.get_GetLibrary(i);
                    databasepath = myLibrary.get_GetDatabasePath(i);
                    break;
                }
            }
            DataLibrary = datalibraryname;
            DatabasePath = databasepath;
            return databaseName;
        }

        /// <summary>
        /// Builds the full menu tree from the library database in two passes over the menu table:
        /// roots first, then every row that has a parent.
        /// </summary>
        public static void PopulateDefaultTreeView(TreeView oTreeView, string SelectedLibraryName)
        {
            oTreeView.Nodes.Clear();
            string dbPath;
            string strDBName = string.Empty;
            string ParentID;
            string sNodeID;
            string strDatabasePath = string.Empty;
            // Only the path output is used here; the data library lands in strDBName and the
            // returned name is discarded.
            GetDatabaseNamebyLibraryName(SelectedLibraryName, ref strDBName, ref strDatabasePath);
            dbPath = strDatabasePath;
            // With no database file the tree is left empty.
            if (!File.Exists(dbPath))
            {
                dbPath = SelectedLibraryName;
                return;
            }

            TreeNode objNode = null;
            TreeNode objPNode = null;
            // Nodes are keyed by NodeID text so children can find parents regardless of row order;
            // oParentNodeCol keeps root IDs in table order for the final add.
            Dictionary<string, TreeNode> oHashTable = new Dictionary<string, TreeNode>();
            Collection oParentNodeCol = new Collection();
            LibrariesData oHyDraLibData = new LibrariesData(dbPath);
            DataTable oDataTable = oHyDraLibData.GetMenuData();
            oHyDraLibData.Dispose();
            oHyDraLibData = null;
            string Str;
            Str = "ParentID=0";
            try
            {
                if (oDataTable != null)
                {
                    DataRow[] aRows;
                    aRows = oDataTable.Select(Str);
                    if (aRows.GetUpperBound(0) >= 0)
                    {
                        for (int i = 0, loopTo = aRows.GetUpperBound(0); i <= loopTo; i++)
                        {
                            sNodeID = Conversions.ToString(aRows[i]["NodeID"]);
                            objNode = new TreeNode(Conversions.ToString(aRows[i]["NodeName"]));
                            objNode.Tag = sNodeID;
                            objNode.NodeFont = oTreeView.Font;
                            // A duplicate root NodeID makes Add throw; the outer catch then skips
                            // everything, leaving the tree empty.
                            oHashTable.Add(sNodeID, objNode);
                            oParentNodeCol.Add(sNodeID);
                        }
                    }
                    Str = "ParentID > 0";
                    aRows = oDataTable.Select(Str);
                    if (aRows.GetUpperBound(0) >= 0)
                    {
                        try
                        {
                            for (int i = 0, loopTo1 = aRows.GetUpperBound(0); i <= loopTo1; i++)
                            {
                                sNodeID = Conversions.ToString(aRows[i]["NodeID"]);
                                // A node may already exist as a Temp placeholder created for an
                                // earlier child; it is reused and gets its real name and tag here.
                                if (oHashTable.ContainsKey(sNodeID))
                                {
                                    objNode = oHashTable[sNodeID];
                                }
                                else { objNode = null; }
                                if (objNode is null)
                                {
                                    objNode = new TreeNode(Conversions.ToString(aRows[i]["NodeName"]));
                                    objNode.Tag = sNodeID;
                                    objNode.NodeFont = oTreeView.Font;
                                    oHashTable.Add(sNodeID, objNode);
                                }
                                else
                                {
                                    objNode.Text = Conversions.ToString(aRows[i]["NodeName"]);
                                    objNode.Tag = sNodeID;
                                }

                                ParentID = Conversions.ToString(aRows[i]["ParentID"]);
                                if (oHashTable.ContainsKey(ParentID))
                                {
                                    objPNode = oHashTable[ParentID];
                                }
                                else { objPNode = null; }
                                // A parent not yet seen gets a Temp placeholder that its own row
                                // renames later; a placeholder never matched by a row keeps the
                                // text Temp.
                                if (objPNode is null)
                                {
                                    objPNode = new TreeNode("Temp");
                                    objPNode.Tag = ParentID;
                                    objPNode.NodeFont = oTreeView.Font;
                                    oHashTable.Add(ParentID, objPNode);
                                }
                                objPNode.Nodes.Add(objNode);
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                    // An exception in the child loop only ends that loop, and the roots collected
                    // so far are still added; the collection is one-based, hence the loop from 1
                    // to Count.
                    for (int i = 1, loopTo2 = oParentNodeCol.Count; i <= loopTo2; i++)
                    {
                        objNode = oHashTable[Conversions.ToString(oParentNodeCol[i])];
                        oTreeView.Nodes.Add(objNode);
                    }

                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// This Subroutine reads the LibMenu table from the selected database and the populate the treeview.
        /// based on the Component type which is passed as a parameter
        /// </summary>
        public static void PopulateDefaultTreeViewASComponentType(TreeView oTreeView, string SelectedLibraryName, int ComponentTypeID)
        {
            oTreeView.Nodes.Clear();
            string DatabasePath;
            string strDatabasename = string.Empty;
            string sNodeID;
            string strDatabasePath = string.Empty;
            string ParentID;
            GetDatabaseNamebyLibraryName(SelectedLibraryName, ref strDatabasename, ref strDatabasePath);
            DatabasePath = strDatabasePath;

            // outility is created here if needed, so the SQL-mode check below works even before
            // GetUtility has run.
            if (outility is null)
            {
                outility = new HyDrawLibraryManager_Utility.CUtility();
            }

            // In SQL library mode the file check is skipped and DatabasePath is passed to
            // LibrariesData as it is.
            if (!outility.UseSQLLibrary && !File.Exists(DatabasePath))
            {
                DatabasePath = SelectedLibraryName;
                return;
            }
            TreeNode objNode = null;
            TreeNode objPNode = null;

            Dictionary<string, TreeNode> oHashTable = new Dictionary<string, TreeNode>();
            Collection oParentNodeCol = new Collection();
            LibrariesData oHyDraLibData = new LibrariesData(DatabasePath);
            // oDetails must be loaded before the loop because AddNode reads it to climb each
            // node's ancestors; it is disposed after the loop.
            oDetails = oHyDraLibData.GetSymbolNodeDetailsNew();

            DataTable oMenuDatable;
            // The SubSystems library uses the full menu; any other library is filtered by
            // ComponentTypeID.
            if (SelectedLibraryName == "SubSystems")
            {
                oMenuDatable = oHyDraLibData.GetMenuData();
            }
            else
            {
                oMenuDatable = oHyDraLibData.GetMenuDataAsComponentType(ComponentTypeID);
            }

            try
            {
                if (oMenuDatable != null)
                {
                    // Rows may arrive in any order: an ancestor already created by AddNode is
                    // reused from oHashTable and takes its name and tag from its own row.
                    for (int Count = 0; Count <= oMenuDatable.Rows.Count - 1; Count++)
                    {
                        sNodeID = Conversions.ToString(oMenuDatable.Rows[Count]["NodeID"]);
                        if (oHashTable.ContainsKey(sNodeID))
                        {
                            objNode = oHashTable[sNodeID];
                        }
                        else { objNode = null; }
                        if (objNode is null)
                        {
                            objNode = new TreeNode(Conversions.ToString(oMenuDatable.Rows[Count]["NodeName"]));
                            objNode.Tag = sNodeID;
                            objNode.NodeFont = oTreeView.Font;
                            objNode.Text = Conversions.ToString(oMenuDatable.Rows[Count]["NodeName"]);
                            oHashTable.Add(sNodeID, objNode);
                        }
                        else
                        {
                            objNode.Text = Conversions.ToString(oMenuDatable.Rows[Count]["NodeName"]);
                            objNode.Tag = sNodeID;
                        }
                        ParentID = Conversions.ToString(oMenuDatable.Rows[Count]["ParentID"]);
                        if (Conversions.ToDouble(ParentID) != 0d)
                        {
                            // AddNode links the node under its ancestors and replaces objNode with
                            // the topmost ancestor it reached, so the check below adds that root,
                            // not the row's own node, to the tree.
                            AddNode(oTreeView, ref objNode, Conversions.ToInteger(ParentID), oHyDraLibData, ref oHashTable, ref oParentNodeCol);
                        }

                        else
                        {
                            // A root row is registered by ID and its ID recorded; ParentID text
                            // that does not parse as a number throws above, and the catch below
                            // then ends the loop.
                            if (!oHashTable.ContainsKey(sNodeID))
                            {
                                oHashTable.Add(sNodeID, objNode);
                            }
                            oParentNodeCol.Add(sNodeID);
                        }
                        // Contains keeps a root from being added twice when several rows lead to
                        // it.
                        if (!oTreeView.Nodes.Contains(objNode))
                        {
                            oTreeView.Nodes.Add(objNode);
                        }

                    }
                }


            }
            catch (Exception)
            {
            }

            // Any exception in the loop ends it silently; the nodes already added stay in the
            // tree.
            oDetails.Dispose();
            oHyDraLibData.Dispose();
            oHyDraLibData = null;

        }

        /// <summary>
        /// Recursively attaches TreeNode under node NodeID, creating that node from oDetails if
        /// oHashTable lacks it, then climbs to its parent; on return TreeNode refers to the highest
        /// ancestor reached. For a NodeID of zero or less nothing is attached and TreeNode becomes
        /// null.
        /// </summary>
        private static void AddNode(TreeView oTreeview, ref TreeNode TreeNode, int NodeID, LibrariesData oHyDraLibData, ref Dictionary<string, TreeNode> oHashTable, ref Collection parentNodeCol)
        {
            DataRow[] DataArray;
            TreeNode oTempPNode = null;
            // Takes the first oDetails row for NodeID; a NodeID with no row throws at
            // DataArray[0], which the caller's catch turns into the end of its loop.
            DataArray = oDetails.Select("NodeID = '" + NodeID.ToString() + "'");
            if (NodeID > 0)
            {
                if (oHashTable.ContainsKey(NodeID.ToString()))
                {
                    oTempPNode = oHashTable[NodeID.ToString()];
                }
                else { oTempPNode = null; }
                if (oTempPNode is null)
                {
                    oTempPNode = new TreeNode();
                    oTempPNode.Name = Conversions.ToString(DataArray[0]["NodeName"]);
                    oTempPNode.Tag = DataArray[0]["NodeID"];
                    oTempPNode.Text = Conversions.ToString(DataArray[0]["NodeName"]);

                    // New ancestors are registered by NodeID text so later rows and calls reuse
                    // the same node.
                    oHashTable.Add(Conversions.ToString(oTempPNode.Tag), oTempPNode);
                }
                else
                {
                    oTempPNode.Text = Conversions.ToString(DataArray[0]["NodeName"]);
                    oTempPNode.Tag = NodeID;
                }
                // A parent above zero means this node is not a root: attach the child once and
                // recurse upward with this node as the child.
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(DataArray[0]["ParentID"], 0, false)))
                {
                    if (!oTempPNode.Nodes.Contains(TreeNode))
                    {
                        oTempPNode.Nodes.Add(TreeNode);
                    }

                    AddNode(oTreeview, ref oTempPNode, Conversions.ToInteger(DataArray[0]["ParentID"]), oHyDraLibData, ref oHashTable, ref parentNodeCol);
                }
                else if (parentNodeCol.Contains(Conversions.ToString(DataArray[0]["NodeName"])))
                {
                    // The root stored under that name replaces the node found by ID.
                    oTempPNode = (TreeNode)parentNodeCol[DataArray[0]["NodeName"]];
                    // If the child is already under the root, its children are merged into the
                    // existing child with the same Tag, skipping ones already there.
                    if (oTempPNode.Nodes.Contains(TreeNode))
                    {
                        if (TreeNode.Nodes.Count > 0)
                        {
                            for (int iNode1 = 0, loopTo = TreeNode.Nodes.Count - 1; iNode1 <= loopTo; iNode1++)
                            {
                                for (int iInnerNode = 0, loopTo1 = oTempPNode.Nodes.Count - 1; iInnerNode <= loopTo1; iInnerNode++)
                                {
                                    // Tags may be strings set by the caller, ints or table values
                                    // set here, so they are compared with VB object comparison
                                    // rather than by reference.
                                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(oTempPNode.Nodes[iInnerNode].Tag, TreeNode.Tag, false)) & !oTempPNode.Nodes[iInnerNode].Nodes.Contains(TreeNode.Nodes[iNode1]))
                                    {
                                        oTempPNode.Nodes[iInnerNode].Nodes.Add(TreeNode.Nodes[iNode1]);
                                    }
                                }
                            }
                        }

                    }
                    else
                    {
                        oTempPNode.Nodes.Add(TreeNode);
                    }
                }
                else
                {
                    if (oTempPNode.Nodes.Contains(TreeNode))
                    {
                        if (TreeNode.Nodes.Count > 0)
                        {
                            for (int iNode1 = 0, loopTo2 = TreeNode.Nodes.Count - 1; iNode1 <= loopTo2; iNode1++)
                            {
                                for (int iInnerNode = 0, loopTo3 = oTempPNode.Nodes.Count - 1; iInnerNode <= loopTo3; iInnerNode++)
                                {
                                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(oTempPNode.Nodes[iInnerNode].Tag, TreeNode.Tag, false)) & !oTempPNode.Nodes[iInnerNode].Nodes.Contains(TreeNode.Nodes[iNode1]))
                                    {
                                        oTempPNode.Nodes[iInnerNode].Nodes.Add(TreeNode.Nodes[iNode1]);
                                    }
                                }

                            }
                        }


                    }
                    else
                    {
                        oTempPNode.Nodes.Add(TreeNode);
                    }
                    // The root is registered under its node name the first time it is reached, so
                    // later calls take the branch above; this branch runs only when the name is
                    // absent, which keeps the key unique.
                    parentNodeCol.Add(oTempPNode, Conversions.ToString(DataArray[0]["NodeName"]));
                }
            }
            // Handing the ancestor back through the ref lets each recursion level pass the topmost
            // node up to the caller.
            TreeNode = oTempPNode;
        }
        #endregion

        #region "General Functions"

        /// <summary>
        /// Runs only while outility is null; if another method created outility first, the four SQL
        /// fields are never filled here.
        /// </summary>
        public static void GetUtility()
        {
            if (outility is null)
            {
                outility = new CUtility();
                UseSQLLibrary = outility.UseSQLLibrary;
                SQLServerName = outility.SQLServerName;
                SQLUserName = outility.SQLUserName;
                SQLPassword = outility.SQLPassword;
            }
        }
        /// <summary>
        /// False is always 0; true is 1 in SQL library mode and -1 otherwise. It reads the static
        /// UseSQLLibrary, which stays false until GetUtility sets it.
        /// </summary>
        public static int GetBooleanValue(bool Value)
        {
            if (Value == false) { return 0; }
            else
            {
                if (UseSQLLibrary == true)
                {
                    return 1;
                }
                {
                    return -1;
                }
            }
        }
        /// <summary>
        /// In SQL mode only YES, in any case, becomes 1 and every other text, including TRUE,
        /// becomes 0; outside SQL mode the value passes through unchanged.
        /// </summary>
        public static string GetYesNoValue(string value)
        {
            if (UseSQLLibrary == true)
            {
                if (value.ToUpper() == "YES")
                {
                    return "1";
                }
                else
                {
                    return "0";
                }
            }
            else
            {
                return value;
            }
        }
        /// <summary>
        /// When outility reports SQL library mode, type names map in this order: LONG, INTEGER and
        /// NUMBER to INT, any name containing TEXT with TEXT swapped for NVARCHAR, LOGICAL and
        /// YESNO to BIT, COUNTER and AUTONUMBER to an identity INT, DOUBLE to FLOAT, GUID to
        /// UNIQUEIDENTIFIER and DATE to DATETIME.
        /// </summary>
        public static string GetDataType(string dataType)
        {
            if (outility is null)
            {
                outility = new CUtility();
            }
            if (outility.UseSQLLibrary == true)
            {
                if (dataType.ToUpper() == "LONG" || dataType.ToUpper() == "INTEGER" || dataType.ToUpper() == "NUMBER")
                {
                    dataType = "INT";
                }
                else if (dataType.ToUpper().Contains("TEXT"))
                {
                    // The whole name is upper-cased, so text(50) becomes NVARCHAR(50); unmatched
                    // names, and every name outside SQL mode, come back unchanged.
                    dataType = dataType.ToUpper().Replace("TEXT", "NVARCHAR");
                }
                else if (dataType.ToUpper() == "LOGICAL" || dataType.ToUpper() == "YESNO")
                {
                    dataType = "BIT";
                }
                else if (dataType.ToUpper() == "COUNTER" || dataType.ToUpper() == "AUTONUMBER")
                {
                    dataType = "INT IDENTITY(1,1)";
                }
                else if (dataType.ToUpper() == "DOUBLE")
                {
                    dataType = "FLOAT";
                }
                else if (dataType.ToUpper() == "GUID")
                {
                    dataType = "UNIQUEIDENTIFIER";
                }
                else if (dataType.ToUpper() == "DATE")
                {
                    dataType = "DATETIME";
                }
            }
            return dataType;
        }

        /// <summary>
        /// This method is used to set the encryptor to convert the string to byte stream
        /// </summary>
        internal static void SetEncryptor()
        {
            //if the enc key is Nothing then only create the keys
            if (enc == null)
            {
                // Both transforms come from one RijndaelManaged in CBC mode with the same fixed
                // key and IV, so text from EncryptText can be read back by DecryptText in any
                // later call.
                byte[] key = System.Text.Encoding.ASCII.GetBytes("KEY_PLACEHOLDER_0123456789ABCDEF");
                byte[] iv = System.Text.Encoding.ASCII.GetBytes("IV_PLACEHOLDER_0");
                System.Security.Cryptography.RijndaelManaged rjm = new System.Security.Cryptography.RijndaelManaged();
                rjm.Mode = System.Security.Cryptography.CipherMode.CBC;
                enc = new System.Text.UTF8Encoding();
                encryptor = rjm.CreateEncryptor(key, iv);
                decryptor = rjm.CreateDecryptor(key, iv);
            }
        }

        internal static string EncryptText(string sPlainText)
        {
            // Null, empty and whitespace-only input returns an empty string without encrypting.
            if (string.IsNullOrEmpty(sPlainText) || sPlainText.Trim() == "")
            {
                return string.Empty;
            }

            //if the encryptor and decryptor are Nothing then only call the setencrytor
            if (encryptor is null || decryptor is null || enc == null)
            {
                SetEncryptor();
            }
            byte[] returnValue = null;
            using (System.IO.MemoryStream memStream = new System.IO.MemoryStream())
            {
                using (System.Security.Cryptography.CryptoStream encStream = new System.Security.Cryptography.CryptoStream(memStream, encryptor, System.Security.Cryptography.CryptoStreamMode.Write))
                {
                    // Disposing the writer flushes it and closes the CryptoStream, which writes
                    // the final padded block; memStream.ToArray runs after that, so the output is
                    // complete.
                    using (System.IO.StreamWriter sw = new System.IO.StreamWriter(encStream, enc))
                    {
                        sw.Write(sPlainText);
                    }
                    returnValue = memStream.ToArray();
                }
            }

            // Cipher bytes are returned as Base64 so they can be stored as text.
            return Convert.ToBase64String(returnValue);
        }

        internal static string DecryptText(string cipherText)
        {
            string returnValue = "";

            // Blank input maps to an empty string, mirroring EncryptText.
            if (string.IsNullOrEmpty(cipherText) || cipherText.Trim() == "")
            {
                return string.Empty;
            }
            if (encryptor is null || decryptor is null || enc == null)
            {
                SetEncryptor();
            }
            // Text that is not valid Base64 makes FromBase64String throw a FormatException, which
            // is not caught here.
            byte[] convertData = Convert.FromBase64String(cipherText);
            using (System.IO.MemoryStream msText = new System.IO.MemoryStream(convertData))
            {
                using (System.Security.Cryptography.CryptoStream cpDecrypt = new System.Security.Cryptography.CryptoStream(msText, decryptor, System.Security.Cryptography.CryptoStreamMode.Read))
                {
                    using (System.IO.StreamReader srDecrypt = new System.IO.StreamReader(cpDecrypt, enc))
                    {
                        returnValue = srDecrypt.ReadToEnd();
                    }
                }
            }

            return returnValue;
        }
        #endregion
    }
}
