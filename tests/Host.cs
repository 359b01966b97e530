namespace AxVSFlex8L.Tests {
    using System.Reflection;
    using VSFlex8L;

    // Does what Mono's AxHost can't: hands the control (its stand-in) to a new wrapper as its ocx and
    // connects the wrapper's event sink to it. Every call then runs through the wrapper's own code.
    public abstract class Host {
        protected const CellPropertySettings Text = CellPropertySettings.flexcpText;
        protected readonly VSFlexGridClass control = new VSFlexGridClass();
        protected readonly AxVSFlexGrid grid = new AxVSFlexGrid();

        protected Host() {
            typeof(AxVSFlexGrid).GetField("ocx", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(this.grid, this.control);
            this.control.Advise(new AxVSFlexGridEventMulticaster(this.grid));
        }

        protected object TextAt(int row, int col) {
            return this.grid.get_Cell(Text, row, col, row, col);
        }
    }
}
