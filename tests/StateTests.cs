/*
 * Checks that a grid whose control was never created rejects calls with an exception naming the
 * member called.
 */
namespace AxVSFlex8L.Tests {
    using System.Windows.Forms;
    using VSFlex8L;
    using Xunit;

    public class StateTests {
        [Fact]
        public void MembersCalledBeforeTheControlIsCreatedThrowNamingTheMember() {
            AxVSFlexGrid grid = new AxVSFlexGrid();
            // Delete and get_Cell are each expected to give their own name in the exception text.
            AxHost.InvalidActiveXStateException direct = Assert.Throws<AxHost.InvalidActiveXStateException>(() => grid.Delete());
            Assert.Contains("Delete", direct.ToString());
            AxHost.InvalidActiveXStateException reflected = Assert.Throws<AxHost.InvalidActiveXStateException>(() => grid.get_Cell(CellPropertySettings.flexcpText));
            Assert.Contains("get_Cell", reflected.ToString());
        }
    }
}
