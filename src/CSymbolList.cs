/*
 * Holds symbol records as seven parallel ArrayLists, one per attribute, where the same index in
 * each list describes one drawing. Callers fill the lists through the indexed set_ methods, which
 * insert rather than overwrite, and read them back through get_ methods that convert the stored
 * object to the expected type. SortBySize reorders the records in place by ascending image height,
 * then width, moving the entries of the lists together so indexes stay aligned. Count reports only
 * the drawing-name list, so a record is counted only once a name is set for it.
 */
using System.Collections;
using Microsoft.VisualBasic.CompilerServices;


namespace FenroVel
{
    public class CSymbolList
    {
        /// <summary>
        /// Drawing names set the record count; the sort expects path, height, width and display
        /// order to have an entry at each index of this list, while descriptions and library names
        /// are swapped only when non-empty.
        /// </summary>
        private ArrayList mvarDrawingName = new();

        private ArrayList mvarDrawingPath = new();

        private ArrayList mvarDescription = new();

        private ArrayList mvarLibraryName = new();

        private ArrayList mvarImageHeight = new();

        private ArrayList mvarImageWidth = new();

        private ArrayList mvarImageDispOrder = new();


        /// <summary>
        /// Insert shifts the entry already at index, and those after it, up by one, so calling it
        /// twice with index 0 leaves the second value first; index must lie between 0 and the
        /// list's current count or ArrayList throws.
        /// </summary>
        public void set_LibraryName(int index, string value)
        {
            mvarLibraryName.Insert(index, value);
        }

        /// <summary>
        /// Conversions.ToString turns the stored object back into a string; an index past the end
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        public string get_LibraryName(int index)
        {
            return Conversions.ToString(mvarLibraryName[index]);
        }

        public void set_DrawingName(int index, string value)
        {
            mvarDrawingName.Insert(index, value);
        }

        public string get_DrawingName(int index)
        {
            return Conversions.ToString(mvarDrawingName[index]);
        }

        /// <summary>
        /// The value is stored boxed and read back through Conversions.ToInteger.
        /// </summary>
        public void set_DisplayOrder(int index, int value)
        {
            mvarImageDispOrder.Insert(index, value);
        }

        public int get_DisplayOrder(int index)
        {
            return Conversions.ToInteger(mvarImageDispOrder[index]);
        }

        public void set_DrawingPath(int index, string value)
        {
            mvarDrawingPath.Insert(index, value);
        }

        public string get_DrawingPath(int index)
        {
            return Conversions.ToString(mvarDrawingPath[index]);
        }

        public void set_ImageHeight(int index, double value)
        {
            mvarImageHeight.Insert(index, value);
        }

        public double get_ImageHeight(int index)
        {
            return Conversions.ToDouble(mvarImageHeight[index]);
        }


        public void set_ImageWidth(int index, double value)
        {
            mvarImageWidth.Insert(index, value);
        }

        public double get_ImageWidth(int index)
        {
            return Conversions.ToDouble(mvarImageWidth[index]);
        }

        public void set_Description(int index, string value)
        {
            mvarDescription.Insert(index, value);
        }

        public string get_Description(int index)
        {
            return Conversions.ToString(mvarDescription[index]);
        }

        /// <summary>
        /// Only the drawing-name list is counted, so values set through the other methods alone add
        /// nothing here.
        /// </summary>
        public int Count
        {
            get { return mvarDrawingName.Count; }
        }

        /// <summary>
        /// Exchange sort: for each position e, each later entry i that is smaller is swapped into
        /// e, so e ends holding the smallest of the rest. Example heights 3,1,2: at e=0 the 1 swaps
        /// in giving 1,3,2; at e=1 the 2 swaps in giving 1,2,3.
        /// </summary>
        public void SortBySize()
        {
            // An empty list returns at once and nothing is touched.
            if (mvarDrawingName.Count == 0)
            {
                return;
            }

            // Both loop bounds come from the drawing-name list; the other lists must be at least
            // as long for the indexing below to succeed.
            short k = (short)(mvarDrawingName.Count - 1);
            for (var e = 0; e <= k; e++)
            {
                short m = (short)(mvarDrawingName.Count - 1);
                var i = (short)(e + 1);
                // The inner loop goes on after a swap, so later entries are compared with the new
                // value at e.
                for (; i <= m; i++)
                {
                    // Heights are compared as objects; the false argument selects binary rather
                    // than text comparison if strings are stored.
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectLess(mvarImageHeight[i],
                            mvarImageHeight[e], false)))
                    {
                        // The attributes at e are copied out first so they survive being
                        // overwritten by the values from i.
                        string vName = Conversions.ToString(mvarDrawingName[e]);
                        string vPath = Conversions.ToString(mvarDrawingPath[e]);
                        int vDisp = Conversions.ToInteger(mvarImageDispOrder[e]);
                        double vHeight = Conversions.ToDouble(mvarImageHeight[e]);
                        double vWidth = Conversions.ToDouble(mvarImageWidth[e]);
                        mvarDrawingName[e] = mvarDrawingName[i];
                        mvarDrawingPath[e] = mvarDrawingPath[i];
                        mvarImageWidth[e] = mvarImageWidth[i];
                        mvarImageDispOrder[e] = mvarImageDispOrder[i];
                        mvarImageHeight[e] = mvarImageHeight[i];
                        mvarDrawingName[i] = vName;
                        mvarDrawingPath[i] = vPath;
                        mvarImageHeight[i] = vHeight;
                        mvarImageWidth[i] = vWidth;
                        mvarImageDispOrder[i] = vDisp;
                        // Descriptions and library names are swapped only when their list holds an
                        // entry, which lets a caller leave either one unfilled.
                        if (mvarDescription.Count > 0)
                        {
                            string vDesc = Conversions.ToString(mvarDescription[e]);
                            mvarDescription[e] = mvarDescription[i];
                            mvarDescription[i] = vDesc;
                        }

                        if (mvarLibraryName.Count > 0)
                        {
                            string vLibraryName = Conversions.ToString(mvarLibraryName[e]);
                            mvarLibraryName[e] = mvarLibraryName[i];
                            mvarLibraryName[i] = vLibraryName;
                        }

                        // After a height swap the width test is skipped for this i.
                        continue;
                    }

                    // Equal heights fall back to width: height 2 width 5 at e and height 2 width 4
                    // at i gives a swap. AndObject evaluates both comparisons before combining
                    // them.
                    if (Conversions.ToBoolean(
                            Operators.AndObject(
                                Operators.ConditionalCompareObjectEqual(mvarImageHeight[i], mvarImageHeight[e], false),
                                Operators.ConditionalCompareObjectLess(mvarImageWidth[i], mvarImageWidth[e], false))))
                    {
                        string vName = Conversions.ToString(mvarDrawingName[e]);
                        string vPath = Conversions.ToString(mvarDrawingPath[e]);
                        int vDisp = Conversions.ToInteger(mvarImageDispOrder[e]);
                        double vHeight = Conversions.ToDouble(mvarImageHeight[e]);
                        double vWidth = Conversions.ToDouble(mvarImageWidth[e]);
                        mvarDrawingName[e] = mvarDrawingName[i];
                        mvarDrawingPath[e] = mvarDrawingPath[i];
                        mvarImageWidth[e] = mvarImageWidth[i];
                        mvarImageDispOrder[e] = mvarImageDispOrder[i];
                        mvarImageHeight[e] = mvarImageHeight[i];
                        mvarDrawingName[i] = vName;
                        mvarDrawingPath[i] = vPath;
                        mvarImageHeight[i] = vHeight;
                        mvarImageWidth[i] = vWidth;
                        mvarImageDispOrder[i] = vDisp;
                        if (mvarDescription.Count > 0)
                        {
                            string vDesc = Conversions.ToString(mvarDescription[e]);
                            mvarDescription[e] = mvarDescription[i];
                            mvarDescription[i] = vDesc;
                        }

                        // An empty library-name list skips straight to the next i.
                        if (mvarLibraryName.Count <= 0)
                        {
                            continue;
                        }

                        string vLibraryName = Conversions.ToString(mvarLibraryName[e]);
                        mvarLibraryName[e] = mvarLibraryName[i];
                        mvarLibraryName[i] = vLibraryName;
                    }
                }
            }
        }

        /// <summary>
        /// The finalizer only drops the references to the seven lists.
        /// </summary>
        ~CSymbolList()
        {
            mvarDrawingName = null;
            mvarDrawingPath = null;
            mvarDescription = null;
            mvarImageHeight = null;
            mvarLibraryName = null;
            mvarImageWidth = null;
            mvarImageDispOrder = null;
        }
    }
}
