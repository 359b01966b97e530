namespace AxVSFlex8L.Example {
    using System;
    using System.Reflection;
    using VSFlex8L;

    static class Program {
        [STAThread]
        static void Main() {
            // The host's part, which Mono's AxHost can't do: hand the control (its stand-in) to the
            // wrapper as its ocx and connect the wrapper's event sink to it.
            AxVSFlexGrid grid = new AxVSFlexGrid();
            VSFlexGridClass control = new VSFlexGridClass();
            typeof(AxVSFlexGrid).GetField("ocx", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(grid, control);
            control.Advise(new AxVSFlexGridEventMulticaster(grid));

            grid.CellChanged += (sender, e) => Console.WriteLine("CellChanged: row " + e.row + ", col " + e.col);
            grid.LoadArray(new object[,] { { "apples", 3 }, { "pears", 5 }, { "plums", 8 } }, 0, 1, Missing.Value, Missing.Value);
            grid.let_Cell(CellPropertySettings.flexcpText, 4, 1, 4, 1, "cherries");
            grid.let_Cell(CellPropertySettings.flexcpText, 4, 2, 4, 2, "13");
            Console.WriteLine("Cell(2, 1): " + grid.get_Cell(CellPropertySettings.flexcpText, 2, 1, 2, 1));
            Console.WriteLine("FindRow(\"plums\"): " + grid.get_FindRow("plums"));
            Console.WriteLine("Sum of column 2: " + grid.get_Aggregate(SubtotalSettings.flexSTSum, 1, 2, 4, 2));
        }
    }
}
