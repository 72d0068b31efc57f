// Stand-in for the Microsoft.Office.Interop.Excel assembly. It is NOT Excel and starts no Excel:
// it holds only the types and members the program calls, and keeps a workbook's cells in memory
// as text.
// - Worksheet.SaveAs writes the sheet as a tab-separated text file to the given name, as it is.
// - Workbooks.Open reads such a tab-separated file back (one line a row, one tab a column).
// - Setting Application.Visible = true writes the active sheet to a file in the temp folder and
//   prints its path, so a person can read what Excel would have shown. Cell comments are listed
//   below the cells in that file.
// - Formatting (font, borders, validation, merge, column width, number format) is accepted and
//   changes nothing. Values stay as the text that was written (no number or date conversion).
using System;
using System.Collections;
using System.IO;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlFileFormat { xlExcel2 = 16 }
    public enum XlDVType { xlValidateList = 3 }
    public enum XlDVAlertStyle { xlValidAlertWarning = 2 }
    public enum XlPlatform { xlWindows = 2 }

    /// <summary>
    /// A class here (an interface with a CoClass in the real interop), so that new works on it.
    /// </summary>
    public class Application
    {
        private static int shownCount = 0;
        private bool visible = false;
        private bool userControl = false;
        private Workbooks workbooks;

        public Application()
        {
            workbooks = new Workbooks(this);
        }

        public Workbooks Workbooks
        {
            get { return workbooks; }
        }

        public bool UserControl
        {
            get { return userControl; }
            set { userControl = value; }
        }

        /// <summary>
        /// Turning it on "shows" the active workbook: its active sheet is written to a temp file.
        /// </summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (value && workbooks.ActiveWorkbook != null)
                {
                    shownCount++;
                    string path = Path.Combine(Path.GetTempPath(), "excel-standin-"
                        + DateTime.Now.ToString("yyyyMMdd-HHmmss") + "-" + shownCount + ".txt");
                    ((Worksheet)workbooks.ActiveWorkbook.ActiveSheet).WriteFile(path, true);
                    Console.WriteLine("Excel stand-in: sheet shown in " + path);
                }
            }
        }

        public void Quit()
        {
        }
    }

    public class ApplicationClass : Application
    {
    }

    public class Workbooks
    {
        private Application application;
        private Workbook activeWorkbook;

        internal Workbooks(Application application)
        {
            this.application = application;
        }

        internal Workbook ActiveWorkbook
        {
            get { return activeWorkbook; }
        }

        public Workbook Add(object Template)
        {
            activeWorkbook = new Workbook(new Worksheet("Sheet1"));
            return activeWorkbook;
        }

        /// <summary>
        /// Reads a tab-separated file as written by Worksheet.SaveAs; the other arguments are ignored.
        /// </summary>
        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format,
            object Password, object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin,
            object Delimiter, object Editable, object Notify, object Converter, object AddToMru,
            object Local, object CorruptLoad)
        {
            Worksheet sheet = new Worksheet(Path.GetFileNameWithoutExtension(Filename));
            string[] lines = File.ReadAllLines(Filename, Encoding.UTF8);
            for (int r = 0; r < lines.Length; r++)
            {
                string[] fields = lines[r].Split('\t');
                for (int c = 0; c < fields.Length; c++)
                {
                    sheet.SetValue(r + 1, c + 1, fields[c]);
                }
            }
            activeWorkbook = new Workbook(sheet);
            return activeWorkbook;
        }
    }

    public class Workbook
    {
        private Worksheet activeSheet;

        internal Workbook(Worksheet sheet)
        {
            activeSheet = sheet;
        }

        public object ActiveSheet
        {
            get { return activeSheet; }
        }
    }

    public class Worksheet
    {
        private string name;
        private Hashtable values = new Hashtable();   // "row,col" -> string
        private Hashtable comments = new Hashtable(); // "row,col" -> string
        private int maxRow = 0;
        private int maxCol = 0;

        internal Worksheet(string name)
        {
            this.name = name;
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// All cells; Cells[row, col] gives a one-cell Range, and assigning to it sets the value.
        /// </summary>
        public Range Cells
        {
            get { return new Range(this, 1, 1, 1048576, 16384); }
        }

        /// <summary>
        /// Cell1 and Cell2 are single-cell addresses such as "A1" or "G42".
        /// </summary>
        public Range get_Range(object Cell1, object Cell2)
        {
            int[] from = ParseAddress((string)Cell1);
            int[] to = ParseAddress((string)Cell2);
            return new Range(this, from[0], from[1], to[0], to[1]);
        }

        /// <summary>
        /// Writes the sheet as tab-separated text to Filename as it is; the other arguments are ignored.
        /// </summary>
        public void SaveAs(string Filename, object FileFormat, object Password, object WriteResPassword,
            object ReadOnlyRecommended, object CreateBackup, object AddToMru, object TextCodepage,
            object TextVisualLayout, object Local)
        {
            WriteFile(Filename, false);
        }

        internal void WriteFile(string path, bool withComments)
        {
            StringBuilder text = new StringBuilder();
            for (int r = 1; r <= maxRow; r++)
            {
                for (int c = 1; c <= maxCol; c++)
                {
                    if (c > 1)
                        text.Append('\t');
                    text.Append(OneLine((string)values[r + "," + c]));
                }
                text.Append("\r\n");
            }
            if (withComments && comments.Count > 0)
            {
                text.Append("\r\nComments:\r\n");
                for (int r = 1; r <= maxRow; r++)
                {
                    for (int c = 1; c <= maxCol; c++)
                    {
                        if (comments.ContainsKey(r + "," + c))
                            text.Append(ColumnLetters(c) + r + "\t" + OneLine((string)comments[r + "," + c]) + "\r\n");
                    }
                }
            }
            File.WriteAllText(path, text.ToString(), new UTF8Encoding(false));
        }

        internal string GetValue(int row, int col)
        {
            return (string)values[row + "," + col];
        }

        /// <summary>
        /// An empty string or null empties the cell, as in Excel.
        /// </summary>
        internal void SetValue(int row, int col, string value)
        {
            if (value == null || value == "")
            {
                values.Remove(row + "," + col);
                return;
            }
            values[row + "," + col] = value;
            maxRow = Math.Max(maxRow, row);
            maxCol = Math.Max(maxCol, col);
        }

        internal void SetComment(int row, int col, string text)
        {
            if (text == null)
                comments.Remove(row + "," + col);
            else
                comments[row + "," + col] = text;
            maxRow = Math.Max(maxRow, row);
            maxCol = Math.Max(maxCol, col);
        }

        internal int MaxRow
        {
            get { return maxRow; }
        }

        internal int MaxCol
        {
            get { return maxCol; }
        }

        private static string OneLine(string s)
        {
            if (s == null)
                return "";
            return s.Replace("\r\n", " ").Replace('\t', ' ').Replace('\r', ' ').Replace('\n', ' ');
        }

        private static string ColumnLetters(int col)
        {
            string letters = "";
            while (col > 0)
            {
                letters = (char)('A' + (col - 1) % 26) + letters;
                col = (col - 1) / 26;
            }
            return letters;
        }

        // "G42" -> { 42, 7 }
        private static int[] ParseAddress(string address)
        {
            int i = 0;
            int col = 0;
            string s = address.Trim().ToUpper();
            while (i < s.Length && s[i] >= 'A' && s[i] <= 'Z')
            {
                col = col * 26 + (s[i] - 'A' + 1);
                i++;
            }
            if (col == 0 || i == s.Length)
                throw new ArgumentException("Bad cell address: " + address);
            return new int[] { int.Parse(s.Substring(i)), col };
        }
    }

    /// <summary>
    /// A block of cells from (row1, col1) to (row2, col2) on a sheet.
    /// </summary>
    public class Range
    {
        private Worksheet sheet;
        private int row1, col1, row2, col2;

        internal Range(Worksheet sheet, int row1, int col1, int row2, int col2)
        {
            this.sheet = sheet;
            this.row1 = row1;
            this.col1 = col1;
            this.row2 = row2;
            this.col2 = col2;
        }

        /// <summary>
        /// Cells counted from this range's top left corner, from 1. Getting gives a one-cell Range;
        /// setting writes the value as text.
        /// </summary>
        public object this[int RowIndex, int ColumnIndex]
        {
            get { return new Range(sheet, row1 + RowIndex - 1, col1 + ColumnIndex - 1, row1 + RowIndex - 1, col1 + ColumnIndex - 1); }
            set { sheet.SetValue(row1 + RowIndex - 1, col1 + ColumnIndex - 1, value == null ? null : value.ToString()); }
        }

        /// <summary>
        /// Value of the top left cell; null when it is empty.
        /// </summary>
        public object Value2
        {
            get { return sheet.GetValue(row1, col1); }
            set { sheet.SetValue(row1, col1, value == null ? null : value.ToString()); }
        }

        /// <summary>
        /// Shown text of the top left cell; "" when it is empty.
        /// </summary>
        public object Text
        {
            get
            {
                string value = sheet.GetValue(row1, col1);
                return value == null ? "" : value;
            }
        }

        public Range EntireColumn
        {
            get { return new Range(sheet, 1, col1, 1048576, col2); }
        }

        public void ClearContents()
        {
            for (int r = row1; r <= Math.Min(row2, sheet.MaxRow); r++)
                for (int c = col1; c <= Math.Min(col2, sheet.MaxCol); c++)
                    sheet.SetValue(r, c, null);
        }

        public void AddComment(object Text)
        {
            sheet.SetComment(row1, col1, Text == null ? "" : Text.ToString());
        }

        public void ClearComments()
        {
            for (int r = row1; r <= Math.Min(row2, sheet.MaxRow); r++)
                for (int c = col1; c <= Math.Min(col2, sheet.MaxCol); c++)
                    sheet.SetComment(r, c, null);
        }

        // Formatting: kept nowhere.
        private Font font = new Font();
        private Borders borders = new Borders();
        private Validation validation = new Validation();

        public Font Font
        {
            get { return font; }
        }

        public Borders Borders
        {
            get { return borders; }
        }

        public Validation Validation
        {
            get { return validation; }
        }

        public object NumberFormat
        {
            get { return "General"; }
            set { }
        }

        public object ColumnWidth
        {
            get { return 8.43; }
            set { }
        }

        public void Merge(object Across)
        {
        }
    }

    public class Font
    {
        public object Color
        {
            get { return 0; }
            set { }
        }

        public object Bold
        {
            get { return false; }
            set { }
        }
    }

    public class Borders
    {
        public object Color
        {
            get { return 0; }
            set { }
        }
    }

    public class Validation
    {
        public void Add(XlDVType Type, object AlertStyle, object Operator, object Formula1, object Formula2)
        {
        }
    }
}
