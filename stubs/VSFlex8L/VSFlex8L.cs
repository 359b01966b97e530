// Stand-in for the grid control's type library (the interop assembly VSFlex8L), which can't be had:
// the interface that the wrapper calls, the event interface, the enums and the node and data object
// interfaces, with only the members that code here uses.
namespace VSFlex8L {
    using System.Runtime.InteropServices;

    public enum SaveLoadSettings {
        flexFileCommaText = 3,
        flexFileTabText = 4,
    }

    public enum NodeTypeSettings {
        flexNTRoot = 0,
        flexNTParent = 1,
        flexNTFirstSibling = 4,
        flexNTLastSibling = 5,
        flexNTNextSibling = 6,
        flexNTPreviousSibling = 7,
    }

    public enum SubtotalSettings {
        flexSTSum = 2,
        flexSTCount = 4,
        flexSTAverage = 5,
        flexSTMax = 6,
        flexSTMin = 7,
        flexSTStd = 8,
    }

    public enum DataTypeSettings {
        flexDTLong = 3,
    }

    public enum CellPropertySettings {
        flexcpText = 0,
    }

    public enum RowStatusSettings {
        flexrsModified = 2,
    }

    public interface VSFlexNode {
        int Row { get; }
    }

    public interface VSDataObject {
    }

    /// <summary>
    /// A type library imported by tlbimp marks its interfaces with ComImport and Guid, so calls go
    /// through COM. This stub declares a plain .NET interface, so an ordinary class can implement
    /// it directly.
    /// </summary>
    public interface IVSFlexGrid {
        void Delete();
        void Cut();
        void Copy();
        void Paste();
        void LoadGridURL(string URL, SaveLoadSettings LoadWhat, [Optional] object Options);
        void FinishEditing(bool Cancel);
        int get_FindRowRegex(string Pattern, int Row, int Col);
        void CellBorderRange(int Row1, int Col1, int Row2, int Col2, uint Color, short Left, short Top, short Right, short Bottom, short Vertical, short Horizontal);
        int GetNodeRow(int Row, NodeTypeSettings Which);
        string BuildComboList(object rs, string FieldList, [Optional] object KeyField, [Optional] object BackColor);
        void ShowCell(int Row, int Col);
        double get_Aggregate(SubtotalSettings Aggregate, int Row1, int Col1, int Row2, int Col2);
        int DragRow(int Row);
        VSFlexNode GetNode([Optional] object Row);
        int get_ColIndent(int Col);
        void set_ColIndent(int Col, int pVal);
        void GetMergedRange(int Row, int Col, ref int R1, ref int C1, ref int R2, ref int C2);
        void LoadArray([Optional] object VariantArray, [Optional] object RowDim, [Optional] object ColDim, [Optional] object PageDim, [Optional] object CurrentPage);
        void GetSelection(ref int Row1, ref int Col1, ref int Row2, ref int Col2);
        void PrintGrid([Optional] object DocName, [Optional] object ShowDialog, [Optional] object Orientation, [Optional] object MarginLR, [Optional] object MarginTB);
        int get_ColImageList(int Col);
        void set_ColImageList(int Col, int pVal);
        string get_ColKey(int Col);
        void set_ColKey(int Col, string pVal);
        int get_ColIndex(string Key);
        void set_ColDataType(int Col, DataTypeSettings pVal);
        object get_Cell(CellPropertySettings Setting, [Optional] object Row1, [Optional] object Col1, [Optional] object Row2, [Optional] object Col2);
        void let_Cell(CellPropertySettings Setting, [Optional] object Row1, [Optional] object Col1, [Optional] object Row2, [Optional] object Col2, object pVal);
        void set_Cell(CellPropertySettings Setting, [Optional] object Row1, [Optional] object Col1, [Optional] object Row2, [Optional] object Col2, object pVal);
        RowStatusSettings get_RowStatus(int Row);
        void set_RowStatus(int Row, RowStatusSettings pVal);
        int get_FindRow(object Item, [Optional] object Row, [Optional] object Col, [Optional] object CaseSensitive, [Optional] object FullMatch);
    }

    /// <summary>
    /// In a tlbimp interop assembly, this source interface is a dispinterface
    /// (InterfaceIsIDispatch) with a DispId on each method. This stub has neither, so events arrive
    /// as ordinary .NET calls.
    /// </summary>
    public interface _IVSFlexGridEvents {
        void Click();
        void DblClick();
        void KeyDown(ref short KeyCode, short Shift);
        void KeyPress(ref short KeyAscii);
        void KeyUp(ref short KeyCode, short Shift);
        void MouseDown(short Button, short Shift, float X, float Y);
        void MouseMove(short Button, short Shift, float X, float Y);
        void MouseUp(short Button, short Shift, float X, float Y);
        void SelChange();
        void RowColChange();
        void EnterCell();
        void LeaveCell();
        void BeforeMouseDown(short Button, short Shift, float X, float Y, ref bool Cancel);
        void BeforeRowColChange(int OldRow, int OldCol, int NewRow, int NewCol, ref bool Cancel);
        void AfterRowColChange(int OldRow, int OldCol, int NewRow, int NewCol);
        void BeforeSelChange(int OldRowSel, int OldColSel, int NewRowSel, int NewColSel, ref bool Cancel);
        void AfterSelChange(int OldRowSel, int OldColSel, int NewRowSel, int NewColSel);
        void BeforeScroll(int OldTopRow, int OldLeftCol, int NewTopRow, int NewLeftCol, ref bool Cancel);
        void AfterScroll(int OldTopRow, int OldLeftCol, int NewTopRow, int NewLeftCol);
        void Compare(int Row1, int Row2, ref short Cmp);
        void BeforeSort(int Col, ref short Order);
        void AfterSort(int Col, ref short Order);
        void BeforeMoveColumn(int Col, ref int Position);
        void AfterMoveColumn(int Col, ref int Position);
        void BeforeUserResize(int Row, int Col, ref bool Cancel);
        void AfterUserResize(int Row, int Col);
        void BeforeCollapse(int Row, short State, ref bool Cancel);
        void AfterCollapse(int Row, short State);
        void OLEDragOver(ref VSDataObject Data, ref int Effect, short Button, short Shift, float X, float Y, ref short State);
        void OLEDragDrop(ref VSDataObject Data, ref int Effect, short Button, short Shift, float X, float Y);
        void OLESetCustomDataObject(ref object CustomDataObject);
        void CellChanged(int Row, int Col);
        void BeforeMoveRow(int Row, ref int Position);
        void AfterMoveRow(int Row, ref int Position);
        void SetupEditWindow(int Row, int Col, int EditWindow, bool IsCombo);
        void SetupEditStyle(int Row, int Col, bool IsCombo, ref int Style, ref int StyleEx);
    }
}
