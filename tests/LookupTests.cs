/*
 * Checks the wrapper's public lookup and cell members on the grid whose control Host wires in.
 * Each fact first writes cells or cursor state, then reads the results back through get_ or ref
 * members.
 */
namespace AxVSFlex8L.Tests {
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using VSFlex8L;
    using Xunit;

    // The jobs that read the grid and look things up, through the wrapper's public members.
    public class LookupTests : Host {
        [Fact]
        public void CellsAreWrittenAndReadByRangeOrAtTheCursor() {
            List<string> changed = new List<string>();
            // Each event is kept as "row,col" so the last assertion checks which cells fired and
            // in what order.
            this.grid.CellChanged += (sender, e) => changed.Add(e.row + "," + e.col);
            this.grid.let_Cell(Text, 1, 1, 2, 2, "x");
            Assert.Equal("x", this.TextAt(2, 2));
            // A cell that was never written reads back as an empty string.
            Assert.Equal("", this.TextAt(3, 3));
            this.control.Row = 2;
            this.control.Col = 1;
            // With no range given, get_Cell reads at the cursor set just above, row 2, column 1.
            Assert.Equal("x", this.grid.get_Cell(Text));
            this.grid.set_Cell(Text, "y");
            Assert.Equal("y", this.TextAt(2, 1));
            Assert.Equal("x", this.TextAt(1, 1));
            // The range write fires once per cell, row by row, then the write at the cursor adds
            // 2,1.
            Assert.Equal(new[] { "1,1", "1,2", "2,1", "2,2", "2,1" }, changed);
        }

        [Fact]
        public void RowsAndColumnsAreFound() {
            this.grid.let_Cell(Text, 1, 1, 1, 1, "Apple");
            this.grid.let_Cell(Text, 2, 1, 2, 1, "banana");
            this.grid.let_Cell(Text, 3, 1, 3, 1, "Apple");
            this.grid.let_Cell(Text, 2, 2, 2, 2, "Apple");
            Assert.Equal(1, this.grid.get_FindRow("Apple"));
            // Starting at row 2 skips the match in row 1, so the next "Apple" in column 1 is row
            // 3.
            Assert.Equal(3, this.grid.get_FindRow("Apple", 2, 1, Missing.Value, Missing.Value));
            Assert.Equal(2, this.grid.get_FindRow("Apple", 1, 2, Missing.Value, Missing.Value));
            Assert.Equal(-1, this.grid.get_FindRow("cherry"));
            Assert.Equal(2, this.grid.get_FindRowRegex("^ban", -1, 1));
            this.grid.set_ColKey(2, "price");
            Assert.Equal("price", this.grid.get_ColKey(2));
            Assert.Equal(2, this.grid.get_ColIndex("price"));
            Assert.Equal(-1, this.grid.get_ColIndex("weight"));
        }

        [Fact]
        public void ColumnAndRowSettingsReachTheControl() {
            this.grid.set_ColIndent(2, 3);
            this.grid.set_ColImageList(2, 7);
            this.grid.set_ColDataType(2, DataTypeSettings.flexDTLong);
            this.grid.set_RowStatus(3, RowStatusSettings.flexrsModified);
            Assert.Equal(3, this.grid.get_ColIndent(2));
            Assert.Equal(7, this.grid.get_ColImageList(2));
            // This is read from the control itself, to show the setter reached it.
            Assert.Equal(DataTypeSettings.flexDTLong, this.control.ColDataType[2]);
            Assert.Equal(RowStatusSettings.flexrsModified, this.grid.get_RowStatus(3));
        }

        [Fact]
        public void AggregatesAreComputedByTheControl() {
            this.grid.let_Cell(Text, 1, 1, 1, 1, "1");
            this.grid.let_Cell(Text, 1, 2, 1, 2, "2");
            this.grid.let_Cell(Text, 2, 1, 2, 1, "6");
            this.grid.let_Cell(Text, 2, 2, 2, 2, "n/a");
            Assert.Equal(9.0, this.grid.get_Aggregate(SubtotalSettings.flexSTSum, 1, 1, 2, 2));
            // The "n/a" cell adds nothing and is not counted: 1+2+6 = 9, and 9 / 3 = 3.
            Assert.Equal(3.0, this.grid.get_Aggregate(SubtotalSettings.flexSTAverage, 1, 1, 2, 2));
            // Standard deviation is expected to throw rather than return a value.
            Assert.Throws<ArgumentException>(() => this.grid.get_Aggregate(SubtotalSettings.flexSTStd, 1, 1, 2, 2));
        }

        [Fact]
        public void SelectionAndMergedRangeComeBackThroughRef() {
            this.control.Row = 4;
            this.control.Col = 3;
            this.control.RowSel = 2;
            this.control.ColSel = 5;
            int row1 = -9, col1 = -9, row2 = -9, col2 = -9;
            this.grid.GetSelection(ref row1, ref col1, ref row2, ref col2);
            // The cursor row 4 lies below RowSel 2, yet the rows come back ordered, 2 then 4.
            Assert.Equal(new[] { 2, 3, 4, 5 }, new[] { row1, col1, row2, col2 });
            this.grid.GetMergedRange(3, 2, ref row1, ref col1, ref row2, ref col2);
            // Cell 3,2 is not merged, so its range is the cell itself, and it overwrites the
            // earlier values through ref.
            Assert.Equal(new[] { 3, 2, 3, 2 }, new[] { row1, col1, row2, col2 });
        }

        [Fact]
        public void OutlineNodesAreTheRowsAsked() {
            this.control.Row = 4;
            // With no argument, GetNode uses the cursor row, 4.
            Assert.Equal(4, this.grid.GetNode().Row);
            Assert.Equal(7, this.grid.GetNode(7).Row);
            Assert.Equal(-1, this.grid.GetNodeRow(5, NodeTypeSettings.flexNTParent));
            Assert.Equal(6, this.grid.GetNodeRow(5, NodeTypeSettings.flexNTNextSibling));
        }
    }
}
