namespace AxVSFlex8L.Tests {
    using System.Reflection;
    using VSFlex8L;

    // Does what Mono's AxHost can't: hands the control (its stand-in) to a new wrapper as its ocx and
    // connects the wrapper's event sink to it. Every call then runs through the wrapper's own code.
    static class Host {
        public static AxVSFlexGrid Create(out VSFlexGridClass control) {
            AxVSFlexGrid grid = new AxVSFlexGrid();
            control = new VSFlexGridClass();
            typeof(AxVSFlexGrid).GetField("ocx", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(grid, control);
            control.Advise(new AxVSFlexGridEventMulticaster(grid));
            return grid;
        }
    }
}
