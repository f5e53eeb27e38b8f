/*
 * Loads every library record once, when the object is built, and keeps each column in its own
 * ArrayList, so the same index in every list describes one library. A value that is missing or
 * will not convert in a row becomes an empty string, false or 0, and the load carries on. For each
 * row it also builds a menu database path and a symbol folder path. These paths are rooted at the
 * sub-system data folder or at the symbol library root, depending on the row's sub-system flag.
 * Index getters read the lists back, and the lookup methods scan the ID or name list and return
 * the first match, or an empty string or 0.
 */
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections;
using System.Data;

namespace FenroVel
{
    public class CLibraryList
    {
        /// <summary>
        /// 表示条数
        /// </summary>
        private int mvarCount;
        /// <summary>
        /// 库ID
        /// </summary>
        private System.Collections.ArrayList mvarLibraryId = new ArrayList();
        /// <summary>
        /// 库名
        /// </summary>
        private System.Collections.ArrayList mvarLibraryName = new ArrayList();
        /// <summary>
        /// 数据库表
        /// </summary>
        private System.Collections.ArrayList mvarDatabaseName = new ArrayList();
        /// <summary>
        /// 数据库路径
        /// </summary>
        private System.Collections.ArrayList mvarDatabasePath = new ArrayList();
        /// <summary>
        /// 库路径
        /// </summary>
        private System.Collections.ArrayList mvarSymbolLibraryPath = new ArrayList();
        /// <summary>
        /// 库位置
        /// </summary>
        private System.Collections.ArrayList mvarSymbolLibraryLocation = new ArrayList();
        /// <summary>
        /// 是否为用户数据库
        /// </summary>
        private System.Collections.ArrayList mvarIsUserData = new ArrayList();
        /// <summary>
        /// 是否为子系统库
        /// </summary>
        private System.Collections.ArrayList mvarIsSubSystem = new ArrayList();
        /// <summary>
        /// 是否为默认数据库
        /// </summary>
        private System.Collections.ArrayList mvarIsDefaultData = new ArrayList();
        /// <summary>
        /// 数据库类型
        /// </summary>
        private System.Collections.ArrayList mvarDataLibrary = new ArrayList();
        /// <summary>
        /// 数据基础表
        /// </summary> 
        private System.Collections.ArrayList mvarBaseLibraryID = new ArrayList();

        /// <summary>
        /// Fills all lists straight away; if the data source returns no table, the object stays
        /// empty and GetCount is 0.
        /// </summary>
        public CLibraryList()
        {
            AddMenuData();
        }

        private void AddMenuData()
        {
            DataTable dtLibrary = new System.Data.DataTable();
            int i;
            string strDatabasePath;
            string strLibraryName;
            string strDatabaseName;
            bool blnIsUserData;
            bool blnIsDefaultData;
            bool blnIsSubSystem;
            string strDataLibrary;
            string strLibraryId;
            int lngBaseLibraryID = 0;

            strDatabasePath = string.Empty;
            // Root folder for libraries that are not sub-systems, worked out once before the loop
            // and reused for every row.
            string strLibraryPath = MComponent.outility.UnqualifyPath(MComponent.outility.SymbolLibraryPath);
            HyDrawGenData clsGendata = new HyDrawGenData("", null, 0);
            dtLibrary = clsGendata.GetLibraryDetailsWithSubSystem();
            // The helper is needed only to fetch the table, so it is disposed before any row is
            // read.
            clsGendata.Dispose();
            clsGendata = null;
            if (dtLibrary == null)
            {
                return;
            }
            // Each pass of the loop below inserts exactly one item into every list, so after the
            // loop this count equals the length of each list.
            mvarCount = dtLibrary.Rows.Count;

            for (i = 0; i < dtLibrary.Rows.Count; i++)
            {
                // A parent ID that is null, non-numeric or whose column is absent makes the
                // conversion throw, and the row then gets 0.
                lngBaseLibraryID = 0;
                try
                {
                    lngBaseLibraryID = Conversions.ToInteger(dtLibrary.Rows[i]["ParentLibraryID"]);
                }
                catch (Exception ex)
                {
                    lngBaseLibraryID = 0;
                }

                // Each column is read in its own try block, so one bad value blanks only that
                // field; strings fall back to "" and flags to false.
                try
                {
                    strLibraryId = Conversions.ToString(dtLibrary.Rows[i]["ID"]);
                }
                catch (Exception ex)
                {
                    strLibraryId = "";
                }

                try
                {
                    strLibraryName = Conversions.ToString(dtLibrary.Rows[i]["LibraryName"]);
                }
                catch (Exception ex)
                {
                    strLibraryName = "";
                }

                try
                {
                    strDatabaseName = Conversions.ToString(dtLibrary.Rows[i]["DatabaseName"]);
                }
                catch (Exception ex)
                {
                    strDatabaseName = "";
                }

                try
                {
                    blnIsUserData = Conversions.ToBoolean(dtLibrary.Rows[i]["IsUserData"]);
                }
                catch (Exception ex)
                {
                    blnIsUserData = false;
                }

                try
                {
                    blnIsSubSystem = Conversions.ToBoolean(dtLibrary.Rows[i]["IsSubSystem"]);
                }
                catch (Exception ex)
                {
                    blnIsSubSystem = false;
                }

                try
                {
                    blnIsDefaultData = Conversions.ToBoolean(dtLibrary.Rows[i]["IsDefaultData"]);
                }
                catch (Exception ex)
                {
                    blnIsDefaultData = false;
                }

                try
                {
                    strDataLibrary = Conversions.ToString(dtLibrary.Rows[i]["DataLibrary"]);
                }
                catch (Exception ex)
                {
                    strDataLibrary = "";
                }

                string s_strSymbolLibraryLocation;
                string s_strSymbolLibraryPath;

                // Sub-system rows keep the row's SymbolLibraryPath only as the stored location;
                // their symbol folder is always the sub-system data path plus \Symbols.
                if (blnIsSubSystem)
                {
                    try
                    {
                        s_strSymbolLibraryLocation =
                            Conversions.ToString(dtLibrary.Rows[i]["SymbolLibraryPath"]);
                        s_strSymbolLibraryPath = MComponent.outility.SubSystemDataPath + @"\Symbols";
                    }
                    catch (Exception ex)
                    {
                        // If reading the column fails, both values are blanked, even though the
                        // sub-system symbol path does not depend on the row.
                        s_strSymbolLibraryLocation = "";
                        s_strSymbolLibraryPath = "";
                    }

                    // Built outside the try, so an empty database name still yields a path ending
                    // in \MenuData\.
                    strDatabasePath = MComponent.outility.SubSystemDataPath + @"\MenuData\" + strDatabaseName;
                }
                else
                {
                    try
                    {
                        s_strSymbolLibraryLocation =
                            Conversions.ToString(dtLibrary.Rows[i]["SymbolLibraryPath"]);
                        // Example: root C:\Lib and location Pipe give C:\Lib\Pipe\Symbols.
                        s_strSymbolLibraryPath = strLibraryPath + @"\" + s_strSymbolLibraryLocation + @"\Symbols";
                    }
                    catch (Exception ex)
                    {
                        s_strSymbolLibraryLocation = "";
                        s_strSymbolLibraryPath = "";
                    }

                    // Uses the library name, not the symbol location: name Water and database
                    // menu.mdb under C:\Lib give C:\Lib\Water\MenuData\menu.mdb.
                    strDatabasePath = strLibraryPath + @"\" + strLibraryName + @"\MenuData\" + strDatabaseName;
                }

                // Every list holds exactly i items at this point, so Insert at i appends, and all
                // eleven lists stay aligned by row.
                mvarLibraryId.Insert(i, strLibraryId);
                mvarLibraryName.Insert(i, strLibraryName);
                mvarDatabaseName.Insert(i, strDatabaseName);
                mvarDatabasePath.Insert(i, strDatabasePath);
                mvarSymbolLibraryPath.Insert(i, s_strSymbolLibraryPath);
                mvarIsUserData.Insert(i, blnIsUserData);
                mvarIsSubSystem.Insert(i, blnIsSubSystem);
                mvarIsDefaultData.Insert(i, blnIsDefaultData);
                mvarDataLibrary.Insert(i, strDataLibrary);
                mvarBaseLibraryID.Insert(i, lngBaseLibraryID);
                mvarSymbolLibraryLocation.Insert(i, s_strSymbolLibraryLocation);
            }
        }

        /// <summary>
        /// Valid indexes run from 0 to GetCount - 1; ArrayList throws ArgumentOutOfRangeException
        /// outside that range, and this holds for every index getter.
        /// </summary>
        public string get_GetLibraryID(int index)
        {
            return Conversions.ToString(this.mvarLibraryId[index]);
        }

        public string get_GetLibraryName(int index)
        {
            return Conversions.ToString(this.mvarLibraryName[index]);
        }

        public string get_GetDatabaseName(int index)
        {
            return Conversions.ToString(this.mvarDatabaseName[index]);
        }

        public string get_GetDatabasePath(int index)
        {
            return Conversions.ToString(this.mvarDatabasePath[index]);
        }

        public string get_GetSymbolLibraryPath(int index)
        {
            return Conversions.ToString(this.mvarSymbolLibraryPath[index]);
        }

        /// <summary>
        /// Returns 0 for rows whose parent library ID could not be read.
        /// </summary>
        public int get_BasLibraryID(int index)
        {
            return Conversions.ToInteger(this.mvarBaseLibraryID[index]);
        }

        /// <summary>
        /// Each flag getter returns false where the row's value was missing or did not convert.
        /// </summary>
        public bool get_IsUserData(int index)
        {
            return Conversions.ToBoolean(this.mvarIsUserData[index]);
        }

        public bool get_IsSubSystem(int index)
        {
            return Conversions.ToBoolean(this.mvarIsSubSystem[index]);
        }

        public bool get_IsDefaultData(int index)
        {
            return Conversions.ToBoolean(this.mvarIsDefaultData[index]);
        }

        /// <summary>
        /// Returns the row's DataLibrary text, or "" if it could not be read.
        /// </summary>
        public string get_GetLibrary(int index)
        {
            return Conversions.ToString(this.mvarDataLibrary[index]);
        }

        /// <summary>
        /// Row count of the loaded table, which matches the length of every list.
        /// </summary>
        public int GetCount
        {
            get { return mvarCount; }
        }

        /// <summary>
        /// IDs are stored as strings but compared with an int through the Visual Basic object
        /// comparison, which converts between them, so a stored "12" matches 12; the first match
        /// wins and no match gives an empty string.
        /// </summary>
        public string get_GetNameByLibraryID(int LibraryID)
        {
            int i;

            for (i = 0; i <= this.mvarLibraryId.Count - 1; i++)
            {
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(mvarLibraryId[i], LibraryID, false)))
                {
                    return Conversions.ToString(mvarLibraryName[i]);
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns the raw SymbolLibraryPath column value kept for the row, not the composed folder
        /// ending in \Symbols.
        /// </summary>
        public string get_GetLibraryPathByLibraryID(int LibraryID)
        {
            int i;

            for (i = 0; i <= this.mvarLibraryId.Count - 1; i++)
            {
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(mvarLibraryId[i], LibraryID, false)))
                {
                    return Conversions.ToString(mvarSymbolLibraryLocation[i]);
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns the full menu database path built during loading, matched by the same ID
        /// comparison as the methods above.
        /// </summary>
        public string get_GetDatatPathByLibraryID(int LibraryID)
        {
            int i;

            for (i = 0; i <= this.mvarLibraryId.Count - 1; i++)
            {
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(mvarLibraryId[i], LibraryID, false)))
                {
                    return Conversions.ToString(mvarDatabasePath[i]);
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// The false argument makes the name comparison binary, so it is case-sensitive; the first
        /// matching name wins, and 0 is returned when no name matches.
        /// </summary>
        public int get_GetLibraryIDByName(string Library)
        {
            int i;
            for (i = 0; i <= this.mvarLibraryName.Count - 1; i++)
            {
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(mvarLibraryName[i], Library, false)))
                {
                    return Conversions.ToInteger(mvarLibraryId[i]);
                }
            }

            return 0;
        }
    }
}
