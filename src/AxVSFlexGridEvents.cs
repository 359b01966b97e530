/*
 * Defines one handler delegate and one data class for each grid event that carries arguments. Each
 * delegate takes a sender and that event's class. Each class is a plain holder with public mutable
 * fields and a constructor that stores its arguments unchanged. The multicaster creates these
 * objects, passes them to the wrapper's raise methods, and then reads some fields back into the
 * control's ref parameters. That readback is why the fields are writable. For a field, being
 * writable does not mean a change reaches the control: only fields that match a ref parameter are
 * copied back.
 */
namespace AxVSFlex8L {

    /// <summary>
    /// The second parameter is one of the classes below rather than an EventArgs subtype. A handler
    /// edits its fields in place and does not return a value.
    /// </summary>
    public delegate void _IVSFlexGridEvents_KeyDownEventHandler(object sender, _IVSFlexGridEvents_KeyDownEvent e);

    /// <summary>
    /// This class does not derive from System.EventArgs. It has fields rather than properties, and
    /// nothing validates them.
    /// </summary>
    public class _IVSFlexGridEvents_KeyDownEvent {

        /// <summary>
        /// This is the only field in this class that the multicaster copies back to the control.
        /// </summary>
        public short keyCode;

        /// <summary>
        /// The multicaster never reads this field back, so changing it has no effect on the
        /// control.
        /// </summary>
        public short shift;

        /// <summary>
        /// The constructors store their arguments exactly as given. They do no range or null
        /// checks, so negative rows or zero codes pass through unchanged.
        /// </summary>
        public _IVSFlexGridEvents_KeyDownEvent(short keyCode, short shift) {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    public delegate void _IVSFlexGridEvents_KeyPressEventHandler(object sender, _IVSFlexGridEvents_KeyPressEvent e);

    public class _IVSFlexGridEvents_KeyPressEvent {

        /// <summary>
        /// This is copied back after the raise, so a handler can replace the key value the control
        /// sees.
        /// </summary>
        public short keyAscii;

        public _IVSFlexGridEvents_KeyPressEvent(short keyAscii) {
            this.keyAscii = keyAscii;
        }
    }

    public delegate void _IVSFlexGridEvents_KeyUpEventHandler(object sender, _IVSFlexGridEvents_KeyUpEvent e);

    public class _IVSFlexGridEvents_KeyUpEvent {

        public short keyCode;

        public short shift;

        public _IVSFlexGridEvents_KeyUpEvent(short keyCode, short shift) {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    public delegate void _IVSFlexGridEvents_MouseDownEventHandler(object sender, _IVSFlexGridEvents_MouseDownEvent e);

    public class _IVSFlexGridEvents_MouseDownEvent {

        /// <summary>
        /// In all three mouse classes, button, shift, x and y only carry data out. No field of
        /// these classes is read back.
        /// </summary>
        public short button;

        public short shift;

        public float x;

        public float y;

        public _IVSFlexGridEvents_MouseDownEvent(short button, short shift, float x, float y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public delegate void _IVSFlexGridEvents_MouseMoveEventHandler(object sender, _IVSFlexGridEvents_MouseMoveEvent e);

    public class _IVSFlexGridEvents_MouseMoveEvent {

        public short button;

        public short shift;

        public float x;

        public float y;

        public _IVSFlexGridEvents_MouseMoveEvent(short button, short shift, float x, float y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public delegate void _IVSFlexGridEvents_MouseUpEventHandler(object sender, _IVSFlexGridEvents_MouseUpEvent e);

    public class _IVSFlexGridEvents_MouseUpEvent {

        public short button;

        public short shift;

        public float x;

        public float y;

        public _IVSFlexGridEvents_MouseUpEvent(short button, short shift, float x, float y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public delegate void _IVSFlexGridEvents_BeforeMouseDownEventHandler(object sender, _IVSFlexGridEvents_BeforeMouseDownEvent e);

    public class _IVSFlexGridEvents_BeforeMouseDownEvent {

        public short button;

        public short shift;

        public float x;

        public float y;

        /// <summary>
        /// This starts as the control's value and is the only field here that the multicaster reads
        /// back.
        /// </summary>
        public bool cancel;

        public _IVSFlexGridEvents_BeforeMouseDownEvent(short button, short shift, float x, float y, bool cancel) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
            this.cancel = cancel;
        }
    }

    public delegate void _IVSFlexGridEvents_BeforeRowColChangeEventHandler(object sender, _IVSFlexGridEvents_BeforeRowColChangeEvent e);

    public class _IVSFlexGridEvents_BeforeRowColChangeEvent {

        /// <summary>
        /// The old and new positions are one-way. Only cancel below returns to the control.
        /// </summary>
        public int oldRow;

        public int oldCol;

        public int newRow;

        public int newCol;

        /// <summary>
        /// After the raise, the multicaster writes this to the control's ref Cancel argument.
        /// </summary>
        public bool cancel;

        public _IVSFlexGridEvents_BeforeRowColChangeEvent(int oldRow, int oldCol, int newRow, int newCol, bool cancel) {
            this.oldRow = oldRow;
            this.oldCol = oldCol;
            this.newRow = newRow;
            this.newCol = newCol;
            this.cancel = cancel;
        }
    }

    public delegate void _IVSFlexGridEvents_AfterRowColChangeEventHandler(object sender, _IVSFlexGridEvents_AfterRowColChangeEvent e);

    /// <summary>
    /// This class has no cancel field, and the multicaster reads none of its fields back.
    /// </summary>
    public class _IVSFlexGridEvents_AfterRowColChangeEvent {

        public int oldRow;

        public int oldCol;

        public int newRow;

        public int newCol;

        public _IVSFlexGridEvents_AfterRowColChangeEvent(int oldRow, int oldCol, int newRow, int newCol) {
            this.oldRow = oldRow;
            this.oldCol = oldCol;
            this.newRow = newRow;
            this.newCol = newCol;
        }
    }

    public delegate void _IVSFlexGridEvents_BeforeSelChangeEventHandler(object sender, _IVSFlexGridEvents_BeforeSelChangeEvent e);

    public class _IVSFlexGridEvents_BeforeSelChangeEvent {

        public int oldRowSel;

        public int oldColSel;

        public int newRowSel;

        public int newColSel;

        /// <summary>
        /// This cancel works the same way for a selection change.
        /// </summary>
        public bool cancel;

        public _IVSFlexGridEvents_BeforeSelChangeEvent(int oldRowSel, int oldColSel, int newRowSel, int newColSel, bool cancel) {
            this.oldRowSel = oldRowSel;
            this.oldColSel = oldColSel;
            this.newRowSel = newRowSel;
            this.newColSel = newColSel;
            this.cancel = cancel;
        }
    }

    public delegate void _IVSFlexGridEvents_AfterSelChangeEventHandler(object sender, _IVSFlexGridEvents_AfterSelChangeEvent e);

    public class _IVSFlexGridEvents_AfterSelChangeEvent {

        public int oldRowSel;

        public int oldColSel;

        public int newRowSel;

        public int newColSel;

        public _IVSFlexGridEvents_AfterSelChangeEvent(int oldRowSel, int oldColSel, int newRowSel, int newColSel) {
            this.oldRowSel = oldRowSel;
            this.oldColSel = oldColSel;
            this.newRowSel = newRowSel;
            this.newColSel = newColSel;
        }
    }

    public delegate void _IVSFlexGridEvents_BeforeScrollEventHandler(object sender, _IVSFlexGridEvents_BeforeScrollEvent e);

    public class _IVSFlexGridEvents_BeforeScrollEvent {

        public int oldTopRow;

        public int oldLeftCol;

        public int newTopRow;

        public int newLeftCol;

        /// <summary>
        /// This cancel works the same way for a scroll. The top-row and left-column fields above it
        /// are one-way.
        /// </summary>
        public bool cancel;

        public _IVSFlexGridEvents_BeforeScrollEvent(int oldTopRow, int oldLeftCol, int newTopRow, int newLeftCol, bool cancel) {
            this.oldTopRow = oldTopRow;
            this.oldLeftCol = oldLeftCol;
            this.newTopRow = newTopRow;
            this.newLeftCol = newLeftCol;
            this.cancel = cancel;
        }
    }

    public delegate void _IVSFlexGridEvents_AfterScrollEventHandler(object sender, _IVSFlexGridEvents_AfterScrollEvent e);

    public class _IVSFlexGridEvents_AfterScrollEvent {

        public int oldTopRow;

        public int oldLeftCol;

        public int newTopRow;

        public int newLeftCol;

        public _IVSFlexGridEvents_AfterScrollEvent(int oldTopRow, int oldLeftCol, int newTopRow, int newLeftCol) {
            this.oldTopRow = oldTopRow;
            this.oldLeftCol = oldLeftCol;
            this.newTopRow = newTopRow;
            this.newLeftCol = newLeftCol;
        }
    }

    public delegate void _IVSFlexGridEvents_CompareEventHandler(object sender, _IVSFlexGridEvents_CompareEvent e);

    public class _IVSFlexGridEvents_CompareEvent {

        public int row1;

        public int row2;

        /// <summary>
        /// This starts with the control's incoming value and is returned as it stands after the
        /// raise. It is the only output of Compare.
        /// </summary>
        public short cmp;

        public _IVSFlexGridEvents_CompareEvent(int row1, int row2, short cmp) {
            this.row1 = row1;
            this.row2 = row2;
            this.cmp = cmp;
        }
    }

    public delegate void _IVSFlexGridEvents_BeforeSortEventHandler(object sender, _IVSFlexGridEvents_BeforeSortEvent e);

    public class _IVSFlexGridEvents_BeforeSortEvent {

        public int col;

        /// <summary>
        /// This is copied back before the sort.
        /// </summary>
        public short order;

        public _IVSFlexGridEvents_BeforeSortEvent(int col, short order) {
            this.col = col;
            this.order = order;
        }
    }

    public delegate void _IVSFlexGridEvents_AfterSortEventHandler(object sender, _IVSFlexGridEvents_AfterSortEvent e);

    public class _IVSFlexGridEvents_AfterSortEvent {

        public int col;

        /// <summary>
        /// This is also copied back, because the interface declares AfterSort's order as ref.
        /// </summary>
        public short order;

        public _IVSFlexGridEvents_AfterSortEvent(int col, short order) {
            this.col = col;
            this.order = order;
        }
    }

    public delegate void _IVSFlexGridEvents_BeforeMoveColumnEventHandler(object sender, _IVSFlexGridEvents_BeforeMoveColumnEvent e);

    public class _IVSFlexGridEvents_BeforeMoveColumnEvent {

        public int col;

        /// <summary>
        /// This is read back after the raise. The col field stays one-way.
        /// </summary>
        public int position;

        public _IVSFlexGridEvents_BeforeMoveColumnEvent(int col, int position) {
            this.col = col;
            this.position = position;
        }
    }

    public delegate void _IVSFlexGridEvents_AfterMoveColumnEventHandler(object sender, _IVSFlexGridEvents_AfterMoveColumnEvent e);

    public class _IVSFlexGridEvents_AfterMoveColumnEvent {

        public int col;

        /// <summary>
        /// This is copied back, the same as in BeforeMoveColumn.
        /// </summary>
        public int position;

        public _IVSFlexGridEvents_AfterMoveColumnEvent(int col, int position) {
            this.col = col;
            this.position = position;
        }
    }

    public delegate void _IVSFlexGridEvents_BeforeUserResizeEventHandler(object sender, _IVSFlexGridEvents_BeforeUserResizeEvent e);

    public class _IVSFlexGridEvents_BeforeUserResizeEvent {

        public int row;

        public int col;

        public bool cancel;

        public _IVSFlexGridEvents_BeforeUserResizeEvent(int row, int col, bool cancel) {
            this.row = row;
            this.col = col;
            this.cancel = cancel;
        }
    }

    public delegate void _IVSFlexGridEvents_AfterUserResizeEventHandler(object sender, _IVSFlexGridEvents_AfterUserResizeEvent e);

    public class _IVSFlexGridEvents_AfterUserResizeEvent {

        public int row;

        public int col;

        public _IVSFlexGridEvents_AfterUserResizeEvent(int row, int col) {
            this.row = row;
            this.col = col;
        }
    }

    public delegate void _IVSFlexGridEvents_BeforeCollapseEventHandler(object sender, _IVSFlexGridEvents_BeforeCollapseEvent e);

    public class _IVSFlexGridEvents_BeforeCollapseEvent {

        public int row;

        /// <summary>
        /// state only goes out, unlike cancel below, which is written back.
        /// </summary>
        public short state;

        /// <summary>
        /// This is written back to the control's ref Cancel after the raise.
        /// </summary>
        public bool cancel;

        public _IVSFlexGridEvents_BeforeCollapseEvent(int row, short state, bool cancel) {
            this.row = row;
            this.state = state;
            this.cancel = cancel;
        }
    }

    public delegate void _IVSFlexGridEvents_AfterCollapseEventHandler(object sender, _IVSFlexGridEvents_AfterCollapseEvent e);

    public class _IVSFlexGridEvents_AfterCollapseEvent {

        public int row;

        public short state;

        public _IVSFlexGridEvents_AfterCollapseEvent(int row, short state) {
            this.row = row;
            this.state = state;
        }
    }

    public delegate void _IVSFlexGridEvents_OLEDragOverEventHandler(object sender, _IVSFlexGridEvents_OLEDragOverEvent e);

    public class _IVSFlexGridEvents_OLEDragOverEvent {

        /// <summary>
        /// This is a reference the multicaster copies back, so a handler can swap in another object
        /// or null.
        /// </summary>
        public VSFlex8L.VSDataObject data;

        /// <summary>
        /// This is written back after data, followed by state.
        /// </summary>
        public int effect;

        public short button;

        public short shift;

        public float x;

        public float y;

        /// <summary>
        /// This is the third of three fields returned from a drag-over. button, shift, x and y are
        /// not among them.
        /// </summary>
        public short state;

        public _IVSFlexGridEvents_OLEDragOverEvent(VSFlex8L.VSDataObject data, int effect, short button, short shift, float x, float y, short state) {
            this.data = data;
            this.effect = effect;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
            this.state = state;
        }
    }

    public delegate void _IVSFlexGridEvents_OLEDragDropEventHandler(object sender, _IVSFlexGridEvents_OLEDragDropEvent e);

    public class _IVSFlexGridEvents_OLEDragDropEvent {

        /// <summary>
        /// This is copied back, the same as in the drag-over class.
        /// </summary>
        public VSFlex8L.VSDataObject data;

        /// <summary>
        /// This is the last field written back for a drop.
        /// </summary>
        public int effect;

        public short button;

        public short shift;

        public float x;

        public float y;

        public _IVSFlexGridEvents_OLEDragDropEvent(VSFlex8L.VSDataObject data, int effect, short button, short shift, float x, float y) {
            this.data = data;
            this.effect = effect;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public delegate void _IVSFlexGridEvents_OLESetCustomDataObjectEventHandler(object sender, _IVSFlexGridEvents_OLESetCustomDataObjectEvent e);

    public class _IVSFlexGridEvents_OLESetCustomDataObjectEvent {

        /// <summary>
        /// This is typed as object, so any value, null included, is accepted and handed back to the
        /// control.
        /// </summary>
        public object customDataObject;

        public _IVSFlexGridEvents_OLESetCustomDataObjectEvent(object customDataObject) {
            this.customDataObject = customDataObject;
        }
    }

    public delegate void _IVSFlexGridEvents_CellChangedEventHandler(object sender, _IVSFlexGridEvents_CellChangedEvent e);

    public class _IVSFlexGridEvents_CellChangedEvent {

        /// <summary>
        /// row and col only go out; this event returns nothing.
        /// </summary>
        public int row;

        public int col;

        public _IVSFlexGridEvents_CellChangedEvent(int row, int col) {
            this.row = row;
            this.col = col;
        }
    }

    public delegate void _IVSFlexGridEvents_BeforeMoveRowEventHandler(object sender, _IVSFlexGridEvents_BeforeMoveRowEvent e);

    public class _IVSFlexGridEvents_BeforeMoveRowEvent {

        public int row;

        /// <summary>
        /// This is read back after the raise. row is one-way.
        /// </summary>
        public int position;

        public _IVSFlexGridEvents_BeforeMoveRowEvent(int row, int position) {
            this.row = row;
            this.position = position;
        }
    }

    public delegate void _IVSFlexGridEvents_AfterMoveRowEventHandler(object sender, _IVSFlexGridEvents_AfterMoveRowEvent e);

    public class _IVSFlexGridEvents_AfterMoveRowEvent {

        public int row;

        /// <summary>
        /// This is copied back, the same as in BeforeMoveRow.
        /// </summary>
        public int position;

        public _IVSFlexGridEvents_AfterMoveRowEvent(int row, int position) {
            this.row = row;
            this.position = position;
        }
    }

    public delegate void _IVSFlexGridEvents_SetupEditWindowEventHandler(object sender, _IVSFlexGridEvents_SetupEditWindowEvent e);

    public class _IVSFlexGridEvents_SetupEditWindowEvent {

        public int row;

        public int col;

        /// <summary>
        /// This is kept as the int the control passes, and it is never written back.
        /// </summary>
        public int editWindow;

        public bool isCombo;

        public _IVSFlexGridEvents_SetupEditWindowEvent(int row, int col, int editWindow, bool isCombo) {
            this.row = row;
            this.col = col;
            this.editWindow = editWindow;
            this.isCombo = isCombo;
        }
    }

    public delegate void _IVSFlexGridEvents_SetupEditStyleEventHandler(object sender, _IVSFlexGridEvents_SetupEditStyleEvent e);

    public class _IVSFlexGridEvents_SetupEditStyleEvent {

        public int row;

        public int col;

        public bool isCombo;

        /// <summary>
        /// This is copied back to the control before styleEx.
        /// </summary>
        public int style;

        /// <summary>
        /// This is the second of the two fields that return from SetupEditStyle.
        /// </summary>
        public int styleEx;

        public _IVSFlexGridEvents_SetupEditStyleEvent(int row, int col, bool isCombo, int style, int styleEx) {
            this.row = row;
            this.col = col;
            this.isCombo = isCombo;
            this.style = style;
            this.styleEx = styleEx;
        }
    }
}
