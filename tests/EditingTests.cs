namespace AxVSFlex8L.Tests {
    using System;
    using System.Data;
    using System.IO;
    using System.Reflection;
    using VSFlex8L;
    using Xunit;

    // The jobs that change the grid, through the wrapper's public members.
    public class EditingTests : Host {
        /// <summary>
        /// The order of the corners does not matter, because GetSelection takes the minimum and
        /// maximum of Row/RowSel and Col/ColSel.
        /// </summary>
        void Select(int row, int col, int rowSel, int colSel) {
            this.control.Row = row;
            this.control.Col = col;
            this.control.RowSel = rowSel;
            this.control.ColSel = colSel;
        }

        [Fact]
        public void TheClipboardCopiesPastesCutsAndDeletes() {
            this.grid.let_Cell(Text, 1, 1, 1, 1, "a");
            this.grid.let_Cell(Text, 1, 2, 1, 2, "b");
            this.grid.let_Cell(Text, 2, 1, 2, 1, "c");
            this.grid.let_Cell(Text, 2, 2, 2, 2, "d");
            // The cursor is at the bottom-right and the other corner at the top-left; GetSelection
            // turns this into rows 1–2 and columns 1–2, so the copy joins cells with tabs and rows
            // with CRLF.
            this.Select(2, 2, 1, 1);
            this.grid.Copy();
            Assert.Equal("a\tb\r\nc\td", this.control.Clipboard);
            this.Select(5, 3, 5, 3);
            // Paste fills from the cursor at 5,3: "a" goes to 5,3, "b" to 5,4, "c" to 6,3 and "d"
            // to 6,4.
            this.grid.Paste();
            Assert.Equal("a", this.TextAt(5, 3));
            Assert.Equal("d", this.TextAt(6, 4));
            // Paste strips the trailing CRLF, so only the single line "x" is written at 5,3 and
            // row 6 keeps "c"; without the strip, a second, empty line would clear 6,3.
            this.control.Clipboard = "x\r\n";
            this.grid.Paste();
            Assert.Equal("x", this.TextAt(5, 3));
            Assert.Equal("c", this.TextAt(6, 3));
            this.Select(1, 1, 1, 2);
            // Cut copies row 1, columns 1–2 to the clipboard and then clears those cells.
            this.grid.Cut();
            Assert.Equal("a\tb", this.control.Clipboard);
            Assert.Equal("", this.TextAt(1, 2));
            this.Select(2, 1, 2, 2);
            // Delete clears row 2 without touching the clipboard, which still holds the text from
            // the Cut.
            this.grid.Delete();
            Assert.Equal("", this.TextAt(2, 1));
            Assert.Equal("", this.TextAt(2, 2));
            Assert.Equal("a\tb", this.control.Clipboard);
        }

        [Fact]
        public void EditingIsCommittedOrCancelled() {
            this.Select(2, 2, 2, 2);
            // A non-null EditText stands for an open editor; FinishEditing(false) writes it into
            // the cursor cell, and FinishEditing(true) drops it, and both set EditText back to
            // null.
            this.control.EditText = "typed";
            this.grid.FinishEditing(false);
            Assert.Equal("typed", this.TextAt(2, 2));
            this.control.EditText = "dropped";
            this.grid.FinishEditing(true);
            Assert.Equal("typed", this.TextAt(2, 2));
            Assert.Null(this.control.EditText);
        }

        [Fact]
        public void ArraysAndTextFilesAreLoaded() {
            // The first array index picks the grid row and the second the column, counted from the
            // first data cell 1,1, so element [1,1] = "b" lands at 2,2.
            this.grid.LoadArray(new object[,] { { 1, "a" }, { 2, "b" } }, 0, 1, Missing.Value, Missing.Value);
            Assert.Equal("1", this.TextAt(1, 1));
            Assert.Equal("b", this.TextAt(2, 2));
            TargetInvocationException error = Assert.Throws<TargetInvocationException>(() => this.grid.LoadArray());
            Assert.IsType<ArgumentException>(error.InnerException);
            string path = Path.GetTempFileName();
            // The lines differ in length: the second line has three fields, so "v" lands at row 2,
            // column 3.
            File.WriteAllText(path, "x\ty\nz\tw\tv\n");
            this.grid.LoadGridURL(path, SaveLoadSettings.flexFileTabText);
            File.Delete(path);
            Assert.Equal("x", this.TextAt(1, 1));
            Assert.Equal("v", this.TextAt(2, 3));
        }

        [Fact]
        public void BordersAreKeptForEveryCellOfTheRange() {
            // Rows 1–2 by columns 1–3 give 2 × 3 = 6 border entries, each holding the same tuple.
            this.grid.CellBorderRange(1, 1, 2, 3, 0xFF0000u, 1, 2, 3, 4, 5, 6);
            Assert.Equal(6, this.control.Borders.Count);
            Assert.Equal((0xFF0000u, (short)1, (short)2, (short)3, (short)4, (short)5, (short)6), this.control.Borders[(2, 3)]);
        }

        [Fact]
        public void ComboListsAreBuiltFromTheRecords() {
            DataTable table = new DataTable();
            table.Columns.Add("id", typeof(int));
            table.Columns.Add("name");
            table.Columns.Add("code");
            table.Rows.Add(1, "one", "A");
            table.Rows.Add(2, "two", "B");
            // With no key field, each record's fields are joined by tabs and the records by "|";
            // with the key "id", each record gets the prefix "#id;".
            Assert.Equal("one\tA|two\tB", this.grid.BuildComboList(table, "name,code"));
            Assert.Equal("#1;one|#2;two", this.grid.BuildComboList(table, "name", "id", Missing.Value));
        }

        [Fact]
        public void PrintingWritesTheJobAndTheRows() {
            StringWriter printer = new StringWriter();
            this.control.PrintOutput = printer;
            // Both cells 1,1 and 1,2 get "hello". PrintGrid prints every row from 0, and row 1
            // starts with the empty fixed column, so its line begins with a tab.
            this.grid.let_Cell(Text, 1, 1, 1, 2, "hello");
            this.grid.PrintGrid();
            Assert.StartsWith("Document: Grid" + Environment.NewLine + "Orientation: portrait" + Environment.NewLine + "Margins: 1440 x 1440", printer.ToString());
            Assert.Contains(Environment.NewLine + "\thello\thello\t", printer.ToString());
            printer.GetStringBuilder().Clear();
            this.grid.PrintGrid("Report", false, 2, 720, 360);
            Assert.StartsWith("Document: Report" + Environment.NewLine + "Orientation: landscape" + Environment.NewLine + "Margins: 720 x 360", printer.ToString());
        }

        [Fact]
        public void ShowCellScrollsUnlessAHandlerCancels() {
            int scrolled = 0;
            this.grid.AfterScroll += (sender, e) => scrolled = e.newTopRow;
            // With TopRow 1 and 10 rows in view, row 20 is past the last visible row 10, so TopRow
            // becomes 20 − 10 + 1 = 11. Column 2 is already within columns 1–5, so LeftCol stays.
            this.grid.ShowCell(20, 2);
            Assert.Equal(11, this.control.TopRow);
            Assert.Equal(11, scrolled);
            // The handler cancels the scroll, so row 40 (which would give TopRow 31) leaves TopRow
            // at 11.
            this.grid.BeforeScroll += (sender, e) => e.cancel = true;
            this.grid.ShowCell(40, 2);
            Assert.Equal(11, this.control.TopRow);
        }

        [Fact]
        public void DraggedRowMovesToThePositionAHandlerSets() {
            for (int row = 1; row <= 4; row++) {
                this.grid.let_Cell(Text, row, 1, row, 1, "r" + row);
            }
            // The drop row would be the cursor's row 3, but the BeforeMoveRow handler changes it
            // to 4. Row 1 then goes to 4, and rows 2–4 each move up one.
            this.control.Row = 3;
            int after = 0;
            this.grid.BeforeMoveRow += (sender, e) => e.position = 4;
            this.grid.AfterMoveRow += (sender, e) => after = e.position;
            Assert.Equal(4, this.grid.DragRow(1));
            Assert.Equal(4, after);
            Assert.Equal(new object[] { "r2", "r3", "r4", "r1" }, new[] { this.TextAt(1, 1), this.TextAt(2, 1), this.TextAt(3, 1), this.TextAt(4, 1) });
        }
    }
}
