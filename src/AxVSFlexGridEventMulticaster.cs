/*
 * Turns each call the grid control makes on its event interface into a .NET-style raise on the
 * wrapper passed to the constructor. Every method packs its arguments into a new event object and
 * calls the wrapper's matching RaiseOn method, with the wrapper as sender. After that call
 * returns, fields a handler may have changed are copied back into the ref parameters, so the
 * control's caller sees them. By-value arguments only travel one way. As the example shows, the
 * host creates the multicaster and passes it to the control's Advise, so it must exist before any
 * event can arrive.
 */
namespace AxVSFlex8L {

    /// <summary>
    /// With ClassInterfaceType.None, COM gets no class interface generated for this class, so a COM
    /// caller reaches it only through the event interface it implements.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxVSFlexGridEventMulticaster : VSFlex8L._IVSFlexGridEvents {

        /// <summary>
        /// This is the wrapper that every event is raised on and sent as sender. The constructor
        /// sets it once, and nothing checks it for null, so a null parent makes the first event
        /// throw NullReferenceException.
        /// </summary>
        private AxVSFlexGrid parent;

        public AxVSFlexGridEventMulticaster(AxVSFlexGrid parent) {
            this.parent = parent;
        }

        /// <summary>
        /// Events without data get a new EventArgs on every call, and nothing flows back to the
        /// control.
        /// </summary>
        public virtual void Click() {
            System.EventArgs clickEvent = new System.EventArgs();
            this.parent.RaiseOnClickEvent(this.parent, clickEvent);
        }

        public virtual void DblClick() {
            System.EventArgs dblclickEvent = new System.EventArgs();
            this.parent.RaiseOnDblClick(this.parent, dblclickEvent);
        }

        /// <summary>
        /// keyCode is ref, so its value is read back from the event object after the raise. For
        /// example, a handler that sets e.keyCode to 0 makes the control's caller see 0. shift is
        /// by value, so a change to e.shift is dropped.
        /// </summary>
        public virtual void KeyDown(ref short keyCode, short shift) {
            _IVSFlexGridEvents_KeyDownEvent keydownEvent = new _IVSFlexGridEvents_KeyDownEvent(keyCode, shift);
            this.parent.RaiseOnKeyDownEvent(this.parent, keydownEvent);
            // This copy has to come after the Raise call. Done before it, it would only hand back
            // the control's own value.
            keyCode = keydownEvent.keyCode;
        }

        /// <summary>
        /// The same round trip as KeyDown, with keyAscii as the only value that returns.
        /// </summary>
        public virtual void KeyPress(ref short keyAscii) {
            _IVSFlexGridEvents_KeyPressEvent keypressEvent = new _IVSFlexGridEvents_KeyPressEvent(keyAscii);
            this.parent.RaiseOnKeyPressEvent(this.parent, keypressEvent);
            keyAscii = keypressEvent.keyAscii;
        }

        public virtual void KeyUp(ref short keyCode, short shift) {
            _IVSFlexGridEvents_KeyUpEvent keyupEvent = new _IVSFlexGridEvents_KeyUpEvent(keyCode, shift);
            this.parent.RaiseOnKeyUpEvent(this.parent, keyupEvent);
            keyCode = keyupEvent.keyCode;
        }

        /// <summary>
        /// Every argument is by value, so the event object only carries data out, and changes to it
        /// never reach the control. MouseMove and MouseUp follow the same pattern.
        /// </summary>
        public virtual void MouseDown(short button, short shift, float x, float y) {
            _IVSFlexGridEvents_MouseDownEvent mousedownEvent = new _IVSFlexGridEvents_MouseDownEvent(button, shift, x, y);
            this.parent.RaiseOnMouseDownEvent(this.parent, mousedownEvent);
        }

        public virtual void MouseMove(short button, short shift, float x, float y) {
            _IVSFlexGridEvents_MouseMoveEvent mousemoveEvent = new _IVSFlexGridEvents_MouseMoveEvent(button, shift, x, y);
            this.parent.RaiseOnMouseMoveEvent(this.parent, mousemoveEvent);
        }

        public virtual void MouseUp(short button, short shift, float x, float y) {
            _IVSFlexGridEvents_MouseUpEvent mouseupEvent = new _IVSFlexGridEvents_MouseUpEvent(button, shift, x, y);
            this.parent.RaiseOnMouseUpEvent(this.parent, mouseupEvent);
        }

        public virtual void SelChange() {
            System.EventArgs selchangeEvent = new System.EventArgs();
            this.parent.RaiseOnSelChange(this.parent, selchangeEvent);
        }

        public virtual void RowColChange() {
            System.EventArgs rowcolchangeEvent = new System.EventArgs();
            this.parent.RaiseOnRowColChange(this.parent, rowcolchangeEvent);
        }

        public virtual void EnterCell() {
            System.EventArgs entercellEvent = new System.EventArgs();
            this.parent.RaiseOnEnterCell(this.parent, entercellEvent);
        }

        public virtual void LeaveCell() {
            System.EventArgs leavecellEvent = new System.EventArgs();
            this.parent.RaiseOnLeaveCell(this.parent, leavecellEvent);
        }

        /// <summary>
        /// The control's incoming cancel is stored in the event object. Whatever e.cancel holds
        /// once RaiseOnBeforeMouseDown returns is written back. If no handler touches it, the
        /// incoming value is returned unchanged.
        /// </summary>
        public virtual void BeforeMouseDown(short button, short shift, float x, float y, ref bool cancel) {
            _IVSFlexGridEvents_BeforeMouseDownEvent beforemousedownEvent = new _IVSFlexGridEvents_BeforeMouseDownEvent(button, shift, x, y, cancel);
            this.parent.RaiseOnBeforeMouseDown(this.parent, beforemousedownEvent);
            cancel = beforemousedownEvent.cancel;
        }

        /// <summary>
        /// Only cancel returns here. The old and new row and column are one-way, so changing
        /// e.newRow does not move the target cell.
        /// </summary>
        public virtual void BeforeRowColChange(int oldRow, int oldCol, int newRow, int newCol, ref bool cancel) {
            _IVSFlexGridEvents_BeforeRowColChangeEvent beforerowcolchangeEvent = new _IVSFlexGridEvents_BeforeRowColChangeEvent(oldRow, oldCol, newRow, newCol, cancel);
            this.parent.RaiseOnBeforeRowColChange(this.parent, beforerowcolchangeEvent);
            cancel = beforerowcolchangeEvent.cancel;
        }

        public virtual void AfterRowColChange(int oldRow, int oldCol, int newRow, int newCol) {
            _IVSFlexGridEvents_AfterRowColChangeEvent afterrowcolchangeEvent = new _IVSFlexGridEvents_AfterRowColChangeEvent(oldRow, oldCol, newRow, newCol);
            this.parent.RaiseOnAfterRowColChange(this.parent, afterrowcolchangeEvent);
        }

        /// <summary>
        /// This is the same cancel round trip for a selection change, and BeforeScroll below
        /// repeats it.
        /// </summary>
        public virtual void BeforeSelChange(int oldRowSel, int oldColSel, int newRowSel, int newColSel, ref bool cancel) {
            _IVSFlexGridEvents_BeforeSelChangeEvent beforeselchangeEvent = new _IVSFlexGridEvents_BeforeSelChangeEvent(oldRowSel, oldColSel, newRowSel, newColSel, cancel);
            this.parent.RaiseOnBeforeSelChange(this.parent, beforeselchangeEvent);
            cancel = beforeselchangeEvent.cancel;
        }

        public virtual void AfterSelChange(int oldRowSel, int oldColSel, int newRowSel, int newColSel) {
            _IVSFlexGridEvents_AfterSelChangeEvent afterselchangeEvent = new _IVSFlexGridEvents_AfterSelChangeEvent(oldRowSel, oldColSel, newRowSel, newColSel);
            this.parent.RaiseOnAfterSelChange(this.parent, afterselchangeEvent);
        }

        public virtual void BeforeScroll(int oldTopRow, int oldLeftCol, int newTopRow, int newLeftCol, ref bool cancel) {
            _IVSFlexGridEvents_BeforeScrollEvent beforescrollEvent = new _IVSFlexGridEvents_BeforeScrollEvent(oldTopRow, oldLeftCol, newTopRow, newLeftCol, cancel);
            this.parent.RaiseOnBeforeScroll(this.parent, beforescrollEvent);
            cancel = beforescrollEvent.cancel;
        }

        public virtual void AfterScroll(int oldTopRow, int oldLeftCol, int newTopRow, int newLeftCol) {
            _IVSFlexGridEvents_AfterScrollEvent afterscrollEvent = new _IVSFlexGridEvents_AfterScrollEvent(oldTopRow, oldLeftCol, newTopRow, newLeftCol);
            this.parent.RaiseOnAfterScroll(this.parent, afterscrollEvent);
        }

        /// <summary>
        /// The one value that returns is cmp, taken from e.cmp after the raise. For example, when
        /// the control asks about rows 3 and 5, a handler that sets e.cmp to -1 gives the caller -1
        /// for that pair.
        /// </summary>
        public virtual void Compare(int row1, int row2, ref short cmp) {
            _IVSFlexGridEvents_CompareEvent compareEvent = new _IVSFlexGridEvents_CompareEvent(row1, row2, cmp);
            this.parent.RaiseOnCompare(this.parent, compareEvent);
            cmp = compareEvent.cmp;
        }

        /// <summary>
        /// order is ref and is copied back, so a handler can replace the order value before the
        /// sort.
        /// </summary>
        public virtual void BeforeSort(int col, ref short order) {
            _IVSFlexGridEvents_BeforeSortEvent beforesortEvent = new _IVSFlexGridEvents_BeforeSortEvent(col, order);
            this.parent.RaiseOnBeforeSort(this.parent, beforesortEvent);
            order = beforesortEvent.order;
        }

        /// <summary>
        /// The interface declares order as ref here too, so it gets the same copy-back as
        /// BeforeSort.
        /// </summary>
        public virtual void AfterSort(int col, ref short order) {
            _IVSFlexGridEvents_AfterSortEvent aftersortEvent = new _IVSFlexGridEvents_AfterSortEvent(col, order);
            this.parent.RaiseOnAfterSort(this.parent, aftersortEvent);
            order = aftersortEvent.order;
        }

        /// <summary>
        /// position returns from the event object, and col is one-way. AfterMoveColumn and the two
        /// MoveRow methods use the same pattern with row or col.
        /// </summary>
        public virtual void BeforeMoveColumn(int col, ref int position) {
            _IVSFlexGridEvents_BeforeMoveColumnEvent beforemovecolumnEvent = new _IVSFlexGridEvents_BeforeMoveColumnEvent(col, position);
            this.parent.RaiseOnBeforeMoveColumn(this.parent, beforemovecolumnEvent);
            position = beforemovecolumnEvent.position;
        }

        public virtual void AfterMoveColumn(int col, ref int position) {
            _IVSFlexGridEvents_AfterMoveColumnEvent aftermovecolumnEvent = new _IVSFlexGridEvents_AfterMoveColumnEvent(col, position);
            this.parent.RaiseOnAfterMoveColumn(this.parent, aftermovecolumnEvent);
            position = aftermovecolumnEvent.position;
        }

        public virtual void BeforeUserResize(int row, int col, ref bool cancel) {
            _IVSFlexGridEvents_BeforeUserResizeEvent beforeuserresizeEvent = new _IVSFlexGridEvents_BeforeUserResizeEvent(row, col, cancel);
            this.parent.RaiseOnBeforeUserResize(this.parent, beforeuserresizeEvent);
            cancel = beforeuserresizeEvent.cancel;
        }

        public virtual void AfterUserResize(int row, int col) {
            _IVSFlexGridEvents_AfterUserResizeEvent afteruserresizeEvent = new _IVSFlexGridEvents_AfterUserResizeEvent(row, col);
            this.parent.RaiseOnAfterUserResize(this.parent, afteruserresizeEvent);
        }

        public virtual void BeforeCollapse(int row, short state, ref bool cancel) {
            _IVSFlexGridEvents_BeforeCollapseEvent beforecollapseEvent = new _IVSFlexGridEvents_BeforeCollapseEvent(row, state, cancel);
            this.parent.RaiseOnBeforeCollapse(this.parent, beforecollapseEvent);
            cancel = beforecollapseEvent.cancel;
        }

        public virtual void AfterCollapse(int row, short state) {
            _IVSFlexGridEvents_AfterCollapseEvent aftercollapseEvent = new _IVSFlexGridEvents_AfterCollapseEvent(row, state);
            this.parent.RaiseOnAfterCollapse(this.parent, aftercollapseEvent);
        }

        /// <summary>
        /// data, effect and state are ref and are written back in that order. button, shift, x and
        /// y only go out. Because data is a reference, a handler may leave e.data pointing at
        /// another VSDataObject or at null, and that reference is what the caller receives.
        /// </summary>
        public virtual void OLEDragOver(ref VSFlex8L.VSDataObject data, ref int effect, short button, short shift, float x, float y, ref short state) {
            _IVSFlexGridEvents_OLEDragOverEvent oledragoverEvent = new _IVSFlexGridEvents_OLEDragOverEvent(data, effect, button, shift, x, y, state);
            this.parent.RaiseOnOLEDragOver(this.parent, oledragoverEvent);
            data = oledragoverEvent.data;
            effect = oledragoverEvent.effect;
            state = oledragoverEvent.state;
        }

        /// <summary>
        /// This matches OLEDragOver without state: only data and effect come back.
        /// </summary>
        public virtual void OLEDragDrop(ref VSFlex8L.VSDataObject data, ref int effect, short button, short shift, float x, float y) {
            _IVSFlexGridEvents_OLEDragDropEvent oledragdropEvent = new _IVSFlexGridEvents_OLEDragDropEvent(data, effect, button, shift, x, y);
            this.parent.RaiseOnOLEDragDrop(this.parent, oledragdropEvent);
            data = oledragdropEvent.data;
            effect = oledragdropEvent.effect;
        }

        /// <summary>
        /// The handler may put any object, or null, into e.customDataObject, and that value
        /// replaces the ref argument.
        /// </summary>
        public virtual void OLESetCustomDataObject(ref object customDataObject) {
            _IVSFlexGridEvents_OLESetCustomDataObjectEvent olesetcustomdataobjectEvent = new _IVSFlexGridEvents_OLESetCustomDataObjectEvent(customDataObject);
            this.parent.RaiseOnOLESetCustomDataObject(this.parent, olesetcustomdataobjectEvent);
            customDataObject = olesetcustomdataobjectEvent.customDataObject;
        }

        /// <summary>
        /// row and col are one-way, so this is a pure notification.
        /// </summary>
        public virtual void CellChanged(int row, int col) {
            _IVSFlexGridEvents_CellChangedEvent cellchangedEvent = new _IVSFlexGridEvents_CellChangedEvent(row, col);
            this.parent.RaiseOnCellChanged(this.parent, cellchangedEvent);
        }

        public virtual void BeforeMoveRow(int row, ref int position) {
            _IVSFlexGridEvents_BeforeMoveRowEvent beforemoverowEvent = new _IVSFlexGridEvents_BeforeMoveRowEvent(row, position);
            this.parent.RaiseOnBeforeMoveRow(this.parent, beforemoverowEvent);
            position = beforemoverowEvent.position;
        }

        public virtual void AfterMoveRow(int row, ref int position) {
            _IVSFlexGridEvents_AfterMoveRowEvent aftermoverowEvent = new _IVSFlexGridEvents_AfterMoveRowEvent(row, position);
            this.parent.RaiseOnAfterMoveRow(this.parent, aftermoverowEvent);
            position = aftermoverowEvent.position;
        }

        /// <summary>
        /// Every argument is by value, including the editWindow handle value and isCombo, so
        /// nothing returns.
        /// </summary>
        public virtual void SetupEditWindow(int row, int col, int editWindow, bool isCombo) {
            _IVSFlexGridEvents_SetupEditWindowEvent setupeditwindowEvent = new _IVSFlexGridEvents_SetupEditWindowEvent(row, col, editWindow, isCombo);
            this.parent.RaiseOnSetupEditWindow(this.parent, setupeditwindowEvent);
        }

        /// <summary>
        /// style and styleEx are both ref and are copied back, style first. row, col and isCombo
        /// only go out.
        /// </summary>
        public virtual void SetupEditStyle(int row, int col, bool isCombo, ref int style, ref int styleEx) {
            _IVSFlexGridEvents_SetupEditStyleEvent setupeditstyleEvent = new _IVSFlexGridEvents_SetupEditStyleEvent(row, col, isCombo, style, styleEx);
            this.parent.RaiseOnSetupEditStyle(this.parent, setupeditstyleEvent);
            style = setupeditstyleEvent.style;
            styleEx = setupeditstyleEvent.styleEx;
        }
    }
}
