// Stand-in for the grid control itself, an ActiveX control that draws the grid and can't be had here.
// It draws nothing: it keeps a grid's state and computes every answer from that state and its
// arguments. What the user's mouse, keyboard, cell editor, clipboard and printer do is public state
// that the example and the tests set or read as a user would (Row, Col, RowSel, ColSel, EditText,
// Clipboard, PrintOutput, Borders). It also stands in for the control's connection point: Advise keeps
// the sinks that its events go to.
namespace VSFlex8L {
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Text.RegularExpressions;

    public class VSFlexGridClass : IVSFlexGrid {
        public int Rows = 50;
        public int Cols = 10;
        public readonly int FixedRows = 1;
        public readonly int FixedCols = 1;

        // The cursor, the selection's other corner and the first data row and column in view.
        public int Row = 1;
        public int Col = 1;
        public int RowSel = 1;
        public int ColSel = 1;
        public int TopRow = 1;
        public int LeftCol = 1;

        // How many data rows and columns the view shows at once.
        public const int ViewRows = 10;
        public const int ViewCols = 5;

        // The text in the user's cell editor; null when nothing is being edited.
        public string EditText;
        public string Clipboard = "";
        public TextWriter PrintOutput = Console.Out;
        public readonly Dictionary<(int Row, int Col), (uint Color, short Left, short Top, short Right, short Bottom, short Vertical, short Horizontal)> Borders = new Dictionary<(int Row, int Col), (uint Color, short Left, short Top, short Right, short Bottom, short Vertical, short Horizontal)>();
        public readonly Dictionary<int, DataTypeSettings> ColDataType = new Dictionary<int, DataTypeSettings>();

        private readonly Dictionary<(CellPropertySettings Setting, int Row, int Col), object> cells = new Dictionary<(CellPropertySettings Setting, int Row, int Col), object>();
        private readonly Dictionary<int, string> colKey = new Dictionary<int, string>();
        private readonly Dictionary<int, int> colIndent = new Dictionary<int, int>();
        private readonly Dictionary<int, int> colImageList = new Dictionary<int, int>();
        private readonly Dictionary<int, RowStatusSettings> rowStatus = new Dictionary<int, RowStatusSettings>();
        private readonly List<_IVSFlexGridEvents> sinks = new List<_IVSFlexGridEvents>();

        private class Node : VSFlexNode {
            public Node(int row) {
                this.Row = row;
            }

            public int Row { get; }
        }

        public void Advise(_IVSFlexGridEvents sink) {
            this.sinks.Add(sink);
        }

        private static int Arg(object value, int omitted) {
            return value is Missing ? omitted : Convert.ToInt32(value, CultureInfo.InvariantCulture);
        }

        private static bool Arg(object value, bool omitted) {
            return value is Missing ? omitted : Convert.ToBoolean(value, CultureInfo.InvariantCulture);
        }

        private string Text(int row, int col) {
            object text;
            return this.cells.TryGetValue((CellPropertySettings.flexcpText, row, col), out text) ? (string)text : "";
        }

        private void SetText(int row, int col, string text) {
            this.Rows = Math.Max(this.Rows, row + 1);
            this.Cols = Math.Max(this.Cols, col + 1);
            bool changed = this.Text(row, col) != text;
            this.cells[(CellPropertySettings.flexcpText, row, col)] = text;
            if (changed) {
                this.RaiseCellChanged(row, col);
            }
        }

        private void RaiseCellChanged(int row, int col) {
            foreach (_IVSFlexGridEvents sink in this.sinks.ToArray()) {
                sink.CellChanged(row, col);
            }
        }

        // Writes lines of texts into the cells from row, col on.
        private void Fill(int row, int col, IEnumerable<string[]> lines) {
            int i = 0;
            foreach (string[] texts in lines) {
                for (int j = 0; j < texts.Length; j++) {
                    this.SetText(row + i, col + j, texts[j]);
                }
                i++;
            }
        }

        private void SetCell(CellPropertySettings Setting, object Row1, object Col1, object Row2, object Col2, object pVal) {
            int row1 = Arg(Row1, this.Row);
            int col1 = Arg(Col1, this.Col);
            int row2 = Arg(Row2, row1);
            int col2 = Arg(Col2, col1);
            for (int row = Math.Min(row1, row2); row <= Math.Max(row1, row2); row++) {
                for (int col = Math.Min(col1, col2); col <= Math.Max(col1, col2); col++) {
                    if (Setting == CellPropertySettings.flexcpText) {
                        this.SetText(row, col, Convert.ToString(pVal, CultureInfo.InvariantCulture));
                    } else {
                        this.cells[(Setting, row, col)] = pVal;
                    }
                }
            }
        }

        public object get_Cell(CellPropertySettings Setting, object Row1, object Col1, object Row2, object Col2) {
            int row = Arg(Row1, this.Row);
            int col = Arg(Col1, this.Col);
            if (Setting == CellPropertySettings.flexcpText) {
                return this.Text(row, col);
            }
            object value;
            return this.cells.TryGetValue((Setting, row, col), out value) ? value : null;
        }

        public void let_Cell(CellPropertySettings Setting, object Row1, object Col1, object Row2, object Col2, object pVal) {
            this.SetCell(Setting, Row1, Col1, Row2, Col2, pVal);
        }

        public void set_Cell(CellPropertySettings Setting, object Row1, object Col1, object Row2, object Col2, object pVal) {
            this.SetCell(Setting, Row1, Col1, Row2, Col2, pVal);
        }

        public int get_FindRow(object Item, object Row, object Col, object CaseSensitive, object FullMatch) {
            string item = Convert.ToString(Item, CultureInfo.InvariantCulture);
            int col = Arg(Col, this.Col);
            StringComparison comparison = Arg(CaseSensitive, true) ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            bool fullMatch = Arg(FullMatch, true);
            for (int row = Arg(Row, this.FixedRows); row < this.Rows; row++) {
                string text = this.Text(row, col);
                if (fullMatch ? string.Equals(text, item, comparison) : text.IndexOf(item, comparison) >= 0) {
                    return row;
                }
            }
            return -1;
        }

        public int get_FindRowRegex(string Pattern, int Row, int Col) {
            for (int row = Row == -1 ? this.FixedRows : Row; row < this.Rows; row++) {
                if (Regex.IsMatch(this.Text(row, Col), Pattern)) {
                    return row;
                }
            }
            return -1;
        }

        public string get_ColKey(int Col) {
            string key;
            return this.colKey.TryGetValue(Col, out key) ? key : "";
        }

        public void set_ColKey(int Col, string pVal) {
            this.colKey[Col] = pVal;
        }

        public int get_ColIndex(string Key) {
            return this.colKey.Where(column => column.Value == Key).Select(column => column.Key).DefaultIfEmpty(-1).Min();
        }

        public int get_ColIndent(int Col) {
            int indent;
            return this.colIndent.TryGetValue(Col, out indent) ? indent : 0;
        }

        public void set_ColIndent(int Col, int pVal) {
            this.colIndent[Col] = pVal;
        }

        public int get_ColImageList(int Col) {
            int imageList;
            return this.colImageList.TryGetValue(Col, out imageList) ? imageList : 0;
        }

        public void set_ColImageList(int Col, int pVal) {
            this.colImageList[Col] = pVal;
        }

        public void set_ColDataType(int Col, DataTypeSettings pVal) {
            this.ColDataType[Col] = pVal;
        }

        public RowStatusSettings get_RowStatus(int Row) {
            RowStatusSettings status;
            return this.rowStatus.TryGetValue(Row, out status) ? status : default(RowStatusSettings);
        }

        public void set_RowStatus(int Row, RowStatusSettings pVal) {
            this.rowStatus[Row] = pVal;
        }

        public double get_Aggregate(SubtotalSettings Aggregate, int Row1, int Col1, int Row2, int Col2) {
            List<double> values = new List<double>();
            for (int row = Math.Min(Row1, Row2); row <= Math.Max(Row1, Row2); row++) {
                for (int col = Math.Min(Col1, Col2); col <= Math.Max(Col1, Col2); col++) {
                    double value;
                    if (double.TryParse(this.Text(row, col), NumberStyles.Float, CultureInfo.InvariantCulture, out value)) {
                        values.Add(value);
                    }
                }
            }
            switch (Aggregate) {
                case SubtotalSettings.flexSTSum:
                    return values.Sum();
                case SubtotalSettings.flexSTCount:
                    return values.Count;
                case SubtotalSettings.flexSTAverage:
                    return values.DefaultIfEmpty().Average();
                case SubtotalSettings.flexSTMax:
                    return values.DefaultIfEmpty().Max();
                case SubtotalSettings.flexSTMin:
                    return values.DefaultIfEmpty().Min();
            }
            throw new ArgumentException("The stand-in computes no aggregate " + Aggregate + ".", "Aggregate");
        }

        public void GetSelection(ref int Row1, ref int Col1, ref int Row2, ref int Col2) {
            Row1 = Math.Min(this.Row, this.RowSel);
            Col1 = Math.Min(this.Col, this.ColSel);
            Row2 = Math.Max(this.Row, this.RowSel);
            Col2 = Math.Max(this.Col, this.ColSel);
        }

        // No cells are merged on the stand-in: each cell's range is the cell itself.
        public void GetMergedRange(int Row, int Col, ref int R1, ref int C1, ref int R2, ref int C2) {
            R1 = Row;
            C1 = Col;
            R2 = Row;
            C2 = Col;
        }

        public VSFlexNode GetNode(object Row) {
            return new Node(Arg(Row, this.Row));
        }

        // The stand-in sets no outline levels, so every data row is a top-level node.
        public int GetNodeRow(int Row, NodeTypeSettings Which) {
            switch (Which) {
                case NodeTypeSettings.flexNTRoot:
                    return Row;
                case NodeTypeSettings.flexNTFirstSibling:
                    return this.FixedRows;
                case NodeTypeSettings.flexNTLastSibling:
                    return this.Rows - 1;
                case NodeTypeSettings.flexNTNextSibling:
                    return Row + 1 < this.Rows ? Row + 1 : -1;
                case NodeTypeSettings.flexNTPreviousSibling:
                    return Row - 1 >= this.FixedRows ? Row - 1 : -1;
            }
            return -1;
        }

        public void Copy() {
            int row1 = 0, col1 = 0, row2 = 0, col2 = 0;
            this.GetSelection(ref row1, ref col1, ref row2, ref col2);
            this.Clipboard = string.Join("\r\n", Enumerable.Range(row1, row2 - row1 + 1).Select(row => string.Join("\t", Enumerable.Range(col1, col2 - col1 + 1).Select(col => this.Text(row, col)))));
        }

        public void Cut() {
            this.Copy();
            this.Delete();
        }

        public void Delete() {
            int row1 = 0, col1 = 0, row2 = 0, col2 = 0;
            this.GetSelection(ref row1, ref col1, ref row2, ref col2);
            for (int row = row1; row <= row2; row++) {
                for (int col = col1; col <= col2; col++) {
                    this.SetText(row, col, "");
                }
            }
        }

        public void Paste() {
            // Text copied from other programs ends with a line break, which ends the last line and adds none.
            this.Fill(this.Row, this.Col, Regex.Replace(this.Clipboard, @"\r?\n\z", "").Split(new[] { "\r\n", "\n" }, StringSplitOptions.None).Select(line => line.Split('\t')));
        }

        public void FinishEditing(bool Cancel) {
            if (this.EditText != null && !Cancel) {
                this.SetText(this.Row, this.Col, this.EditText);
            }
            this.EditText = null;
        }

        public void LoadArray(object VariantArray, object RowDim, object ColDim, object PageDim, object CurrentPage) {
            Array array = VariantArray as Array;
            if (array == null) {
                throw new ArgumentException("LoadArray needs an array.", "VariantArray");
            }
            int rowDim = Arg(RowDim, 0);
            int colDim = Arg(ColDim, 1);
            int[] index = new int[array.Rank];
            if (array.Rank == 3) {
                int pageDim = Arg(PageDim, 3 - rowDim - colDim);
                index[pageDim] = Arg(CurrentPage, array.GetLowerBound(pageDim));
            }
            for (int i = 0; i < array.GetLength(rowDim); i++) {
                for (int j = 0; j < array.GetLength(colDim); j++) {
                    index[rowDim] = array.GetLowerBound(rowDim) + i;
                    index[colDim] = array.GetLowerBound(colDim) + j;
                    this.SetText(this.FixedRows + i, this.FixedCols + j, Convert.ToString(array.GetValue(index), CultureInfo.InvariantCulture));
                }
            }
        }

        public void LoadGridURL(string URL, SaveLoadSettings LoadWhat, object Options) {
            char separator;
            if (LoadWhat == SaveLoadSettings.flexFileCommaText) {
                separator = ',';
            } else if (LoadWhat == SaveLoadSettings.flexFileTabText) {
                separator = '\t';
            } else {
                throw new ArgumentException("The stand-in loads comma and tab text only, not " + LoadWhat + ".", "LoadWhat");
            }
            string path = URL.StartsWith("file:", StringComparison.OrdinalIgnoreCase) ? new Uri(URL).LocalPath : URL;
            this.Fill(this.FixedRows, this.FixedCols, File.ReadAllLines(path).Select(line => line.Split(separator)));
        }

        // The renderer isn't there: each cell's border is kept in Borders.
        public void CellBorderRange(int Row1, int Col1, int Row2, int Col2, uint Color, short Left, short Top, short Right, short Bottom, short Vertical, short Horizontal) {
            for (int row = Math.Min(Row1, Row2); row <= Math.Max(Row1, Row2); row++) {
                for (int col = Math.Min(Col1, Col2); col <= Math.Max(Col1, Col2); col++) {
                    this.Borders[(row, col)] = (Color, Left, Top, Right, Bottom, Vertical, Horizontal);
                }
            }
        }

        // rs is a System.Data.DataTable standing in for the recordset; BackColor is a display setting.
        public string BuildComboList(object rs, string FieldList, object KeyField, object BackColor) {
            string[] fields = FieldList.Split(',').Select(field => field.Trim()).ToArray();
            string keyField = KeyField is Missing ? null : Convert.ToString(KeyField, CultureInfo.InvariantCulture);
            return string.Join("|", ((System.Data.DataTable)rs).Rows.Cast<System.Data.DataRow>().Select(record =>
                (keyField == null ? "" : "#" + Convert.ToString(record[keyField], CultureInfo.InvariantCulture) + ";")
                + string.Join("\t", fields.Select(field => Convert.ToString(record[field], CultureInfo.InvariantCulture)))));
        }

        // The printer is a device: the job is written to PrintOutput.
        public void PrintGrid(object DocName, object ShowDialog, object Orientation, object MarginLR, object MarginTB) {
            this.PrintOutput.WriteLine("Document: " + (DocName is Missing ? "Grid" : Convert.ToString(DocName, CultureInfo.InvariantCulture)));
            this.PrintOutput.WriteLine("Orientation: " + (Arg(Orientation, 1) == 2 ? "landscape" : "portrait"));
            this.PrintOutput.WriteLine("Margins: " + Arg(MarginLR, 1440) + " x " + Arg(MarginTB, 1440) + " twips");
            for (int row = 0; row < this.Rows; row++) {
                this.PrintOutput.WriteLine(string.Join("\t", Enumerable.Range(0, this.Cols).Select(col => this.Text(row, col))));
            }
        }

        public void ShowCell(int Row, int Col) {
            int topRow = this.TopRow;
            int leftCol = this.LeftCol;
            if (Row >= this.FixedRows && Row < topRow) {
                topRow = Row;
            } else if (Row >= topRow + ViewRows) {
                topRow = Row - ViewRows + 1;
            }
            if (Col >= this.FixedCols && Col < leftCol) {
                leftCol = Col;
            } else if (Col >= leftCol + ViewCols) {
                leftCol = Col - ViewCols + 1;
            }
            if (topRow == this.TopRow && leftCol == this.LeftCol) {
                return;
            }
            bool cancel = false;
            foreach (_IVSFlexGridEvents sink in this.sinks.ToArray()) {
                sink.BeforeScroll(this.TopRow, this.LeftCol, topRow, leftCol, ref cancel);
            }
            if (cancel) {
                return;
            }
            int oldTopRow = this.TopRow;
            int oldLeftCol = this.LeftCol;
            this.TopRow = topRow;
            this.LeftCol = leftCol;
            foreach (_IVSFlexGridEvents sink in this.sinks.ToArray()) {
                sink.AfterScroll(oldTopRow, oldLeftCol, topRow, leftCol);
            }
        }

        // The mouse is a device: the row is dropped at the cursor's row.
        public int DragRow(int Row) {
            int position = this.Row;
            foreach (_IVSFlexGridEvents sink in this.sinks.ToArray()) {
                sink.BeforeMoveRow(Row, ref position);
            }
            int low = Math.Min(Row, position);
            int high = Math.Max(Row, position);
            this.Rows = Math.Max(this.Rows, high + 1);
            string[][] before = Enumerable.Range(low, high - low + 1).Select(row => Enumerable.Range(0, this.Cols).Select(col => this.Text(row, col)).ToArray()).ToArray();
            List<KeyValuePair<(CellPropertySettings Setting, int Row, int Col), object>> moved = this.cells.Where(cell => cell.Key.Row >= low && cell.Key.Row <= high).ToList();
            foreach (KeyValuePair<(CellPropertySettings Setting, int Row, int Col), object> cell in moved) {
                this.cells.Remove(cell.Key);
            }
            foreach (KeyValuePair<(CellPropertySettings Setting, int Row, int Col), object> cell in moved) {
                int row = cell.Key.Row == Row ? position : (Row < position ? cell.Key.Row - 1 : cell.Key.Row + 1);
                this.cells[(cell.Key.Setting, row, cell.Key.Col)] = cell.Value;
            }
            for (int row = low; row <= high; row++) {
                for (int col = 0; col < this.Cols; col++) {
                    if (before[row - low][col] != this.Text(row, col)) {
                        this.RaiseCellChanged(row, col);
                    }
                }
            }
            foreach (_IVSFlexGridEvents sink in this.sinks.ToArray()) {
                sink.AfterMoveRow(Row, ref position);
            }
            return position;
        }
    }
}
