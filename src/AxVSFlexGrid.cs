#pragma warning disable 1591

namespace AxVSFlex8L {
    using System;
    
    
    public partial class AxVSFlexGrid : System.Windows.Forms.AxHost {
        
        /// <summary>
        /// OLEDragOver subscribers live in ab. The accessors replace ab with a new delegate instead
        /// of editing it, so a list already loaded from ab keeps its old contents while handlers
        /// are added or removed.
        /// </summary>
        public event _IVSFlexGridEvents_OLEDragOverEventHandler OLEDragOver {
            add {
                // One plain read of ab seeds the loop. If it is stale, the first CompareExchange
                // fails and hands back the fresh value, so no extra read or lock is needed.
                _IVSFlexGridEvents_OLEDragOverEventHandler OLEDragOverEvent_ = this.ab;
                _IVSFlexGridEvents_OLEDragOverEventHandler OLEDragOverEvent__;
                // Compare-and-swap loop that runs once when there is no contention. Example: the
                // snapshot is list A and another thread stores B before our exchange.
                // CompareExchange returns B, which differs from A, so the next pass combines value
                // onto B and tries again.
                do {
                    OLEDragOverEvent__ = OLEDragOverEvent_;
                    // Delegate.Combine appends value after the existing handlers. With ab still
                    // null it returns value itself. A null value returns the list unchanged, so
                    // the exchange that follows leaves ab as it was.
                    _IVSFlexGridEvents_OLEDragOverEventHandler OLEDragOverEvent___ = ((_IVSFlexGridEvents_OLEDragOverEventHandler)(global::System.Delegate.Combine(OLEDragOverEvent__, value)));
                    // The exchange writes only if ab still holds exactly the snapshot the new list
                    // was built from. It returns whatever ab held at that moment, which the loop
                    // condition then checks.
                    OLEDragOverEvent_ = System.Threading.Interlocked.CompareExchange<_IVSFlexGridEvents_OLEDragOverEventHandler>(ref this.ab, OLEDragOverEvent___, OLEDragOverEvent__);
                }
                while (((object)OLEDragOverEvent_ != (object)OLEDragOverEvent__));
            }
            // Unsubscribing from OLEDragOver mirrors the add path using Delegate.Remove, so a
            // concurrent add and remove on ab cannot overwrite each other's result.
            remove {
                _IVSFlexGridEvents_OLEDragOverEventHandler OLEDragOverEvent_ = this.ab;
                _IVSFlexGridEvents_OLEDragOverEventHandler OLEDragOverEvent__;
                do {
                    OLEDragOverEvent__ = OLEDragOverEvent_;
                    // Delegate.Remove drops the last occurrence of value: with ab holding h1, h2,
                    // h1, removing h1 leaves h1, h2. A handler that was never added gives back the
                    // same list, and removing the only handler gives null.
                    _IVSFlexGridEvents_OLEDragOverEventHandler OLEDragOverEvent___ = ((_IVSFlexGridEvents_OLEDragOverEventHandler)(global::System.Delegate.Remove(OLEDragOverEvent__, value)));
                    // The loop condition casts both sides to object so the test is reference
                    // identity. The delegate == operator compares targets and methods instead, and
                    // could end the loop on an equal but newer list from another thread even
                    // though this exchange failed, losing the removal.
                    OLEDragOverEvent_ = System.Threading.Interlocked.CompareExchange<_IVSFlexGridEvents_OLEDragOverEventHandler>(ref this.ab, OLEDragOverEvent___, OLEDragOverEvent__);
                }
                while (((object)OLEDragOverEvent_ != (object)OLEDragOverEvent__));
            }
        }
        
        /// <summary>
        /// OLEDragDrop keeps its handlers in ac. Because the accessors are written out explicitly,
        /// code in the class cannot invoke OLEDragDrop by name and has to go through ac.
        /// </summary>
        public event _IVSFlexGridEvents_OLEDragDropEventHandler OLEDragDrop {
            add {
                _IVSFlexGridEvents_OLEDragDropEventHandler OLEDragDropEvent_ = this.ac;
                _IVSFlexGridEvents_OLEDragDropEventHandler OLEDragDropEvent__;
                do {
                    OLEDragDropEvent__ = OLEDragDropEvent_;
                    // The cast back to _IVSFlexGridEvents_OLEDragDropEventHandler holds because
                    // both operands have that delegate type, so Combine returns a delegate of the
                    // same type.
                    _IVSFlexGridEvents_OLEDragDropEventHandler OLEDragDropEvent___ = ((_IVSFlexGridEvents_OLEDragDropEventHandler)(global::System.Delegate.Combine(OLEDragDropEvent__, value)));
                    // If another thread stored into ac after the snapshot was taken,
                    // CompareExchange leaves ac untouched and returns that newer delegate, which
                    // becomes the next snapshot.
                    OLEDragDropEvent_ = System.Threading.Interlocked.CompareExchange<_IVSFlexGridEvents_OLEDragDropEventHandler>(ref this.ac, OLEDragDropEvent___, OLEDragDropEvent__);
                }
                while (((object)OLEDragDropEvent_ != (object)OLEDragDropEvent__));
            }
            // Removal from ac retries the same way as the add path and takes no lock, so it cannot
            // block or deadlock against other subscribe or unsubscribe calls.
            remove {
                _IVSFlexGridEvents_OLEDragDropEventHandler OLEDragDropEvent_ = this.ac;
                _IVSFlexGridEvents_OLEDragDropEventHandler OLEDragDropEvent__;
                do {
                    OLEDragDropEvent__ = OLEDragDropEvent_;
                    // When value is itself multicast, Remove looks for its whole invocation list
                    // as one consecutive run. From a, b, c, removing b+c leaves a, while removing
                    // a+c finds no match and returns the list unchanged.
                    _IVSFlexGridEvents_OLEDragDropEventHandler OLEDragDropEvent___ = ((_IVSFlexGridEvents_OLEDragDropEventHandler)(global::System.Delegate.Remove(OLEDragDropEvent__, value)));
                    OLEDragDropEvent_ = System.Threading.Interlocked.CompareExchange<_IVSFlexGridEvents_OLEDragDropEventHandler>(ref this.ac, OLEDragDropEvent___, OLEDragDropEvent__);
                }
                while (((object)OLEDragDropEvent_ != (object)OLEDragDropEvent__));
            }
        }
        
        /// <summary>
        /// OLESetCustomDataObject uses field ad with the same publish-by-exchange scheme, so
        /// subscribers may attach from any thread without outside synchronization.
        /// </summary>
        public event _IVSFlexGridEvents_OLESetCustomDataObjectEventHandler OLESetCustomDataObject {
            add {
                _IVSFlexGridEvents_OLESetCustomDataObjectEventHandler OLESetCustomDataObjectEvent_ = this.ad;
                _IVSFlexGridEvents_OLESetCustomDataObjectEventHandler OLESetCustomDataObjectEvent__;
                do {
                    OLESetCustomDataObjectEvent__ = OLESetCustomDataObjectEvent_;
                    // Subscribing the same handler twice stores it twice in ad. It would then run
                    // twice per invocation and need two removals to drop entirely.
                    _IVSFlexGridEvents_OLESetCustomDataObjectEventHandler OLESetCustomDataObjectEvent___ = ((_IVSFlexGridEvents_OLESetCustomDataObjectEventHandler)(global::System.Delegate.Combine(OLESetCustomDataObjectEvent__, value)));
                    // Interlocked.CompareExchange is atomic and acts as a full memory barrier, so
                    // a successful write to ad is visible to threads that read ad afterwards.
                    OLESetCustomDataObjectEvent_ = System.Threading.Interlocked.CompareExchange<_IVSFlexGridEvents_OLESetCustomDataObjectEventHandler>(ref this.ad, OLESetCustomDataObjectEvent___, OLESetCustomDataObjectEvent__);
                }
                while (((object)OLESetCustomDataObjectEvent_ != (object)OLESetCustomDataObjectEvent__));
            }
            // Removing from ad with a null value, or one not present, produces the same delegate.
            // The exchange stores it back unchanged and the loop exits after one pass.
            remove {
                _IVSFlexGridEvents_OLESetCustomDataObjectEventHandler OLESetCustomDataObjectEvent_ = this.ad;
                _IVSFlexGridEvents_OLESetCustomDataObjectEventHandler OLESetCustomDataObjectEvent__;
                do {
                    OLESetCustomDataObjectEvent__ = OLESetCustomDataObjectEvent_;
                    // Remove builds a new delegate rather than trimming the current one, so the
                    // list read from ad before this call stays intact.
                    _IVSFlexGridEvents_OLESetCustomDataObjectEventHandler OLESetCustomDataObjectEvent___ = ((_IVSFlexGridEvents_OLESetCustomDataObjectEventHandler)(global::System.Delegate.Remove(OLESetCustomDataObjectEvent__, value)));
                    OLESetCustomDataObjectEvent_ = System.Threading.Interlocked.CompareExchange<_IVSFlexGridEvents_OLESetCustomDataObjectEventHandler>(ref this.ad, OLESetCustomDataObjectEvent___, OLESetCustomDataObjectEvent__);
                }
                while (((object)OLESetCustomDataObjectEvent_ != (object)OLESetCustomDataObjectEvent__));
            }
        }
        
        /// <summary>
        /// CellChanged keeps handlers in ae. Each add or remove publishes a new delegate into ae
        /// only when no other change slipped in since ae was read.
        /// </summary>
        public event _IVSFlexGridEvents_CellChangedEventHandler CellChanged {
            add {
                _IVSFlexGridEvents_CellChangedEventHandler CellChangedEvent_ = this.ae;
                _IVSFlexGridEvents_CellChangedEventHandler CellChangedEvent__;
                do {
                    CellChangedEvent__ = CellChangedEvent_;
                    // Example: ae holds h1 and value is h2. Combine yields a new two-entry
                    // delegate h1, h2, while h1 alone stays a separate, unchanged object.
                    _IVSFlexGridEvents_CellChangedEventHandler CellChangedEvent___ = ((_IVSFlexGridEvents_CellChangedEventHandler)(global::System.Delegate.Combine(CellChangedEvent__, value)));
                    // On a lost race the returned delegate differs from CellChangedEvent__, so the
                    // do-while repeats with it as the new base.
                    CellChangedEvent_ = System.Threading.Interlocked.CompareExchange<_IVSFlexGridEvents_CellChangedEventHandler>(ref this.ae, CellChangedEvent___, CellChangedEvent__);
                }
                while (((object)CellChangedEvent_ != (object)CellChangedEvent__));
            }
            // Removing a CellChanged handler follows the same retry rule, so removals and
            // additions from different threads all land in ae.
            remove {
                _IVSFlexGridEvents_CellChangedEventHandler CellChangedEvent_ = this.ae;
                _IVSFlexGridEvents_CellChangedEventHandler CellChangedEvent__;
                do {
                    CellChangedEvent__ = CellChangedEvent_;
                    // If ae holds only value, Remove returns null and ae becomes null, meaning no
                    // CellChanged subscribers remain.
                    _IVSFlexGridEvents_CellChangedEventHandler CellChangedEvent___ = ((_IVSFlexGridEvents_CellChangedEventHandler)(global::System.Delegate.Remove(CellChangedEvent__, value)));
                    CellChangedEvent_ = System.Threading.Interlocked.CompareExchange<_IVSFlexGridEvents_CellChangedEventHandler>(ref this.ae, CellChangedEvent___, CellChangedEvent__);
                }
                while (((object)CellChangedEvent_ != (object)CellChangedEvent__));
            }
        }
        
        /// <summary>
        /// BeforeMoveRow stores its handlers in af. Like every event here, its accessors change
        /// only their own field and nothing else in the object.
        /// </summary>
        public event _IVSFlexGridEvents_BeforeMoveRowEventHandler BeforeMoveRow {
            add {
                _IVSFlexGridEvents_BeforeMoveRowEventHandler BeforeMoveRowEvent_ = this.af;
                _IVSFlexGridEvents_BeforeMoveRowEventHandler BeforeMoveRowEvent__;
                do {
                    BeforeMoveRowEvent__ = BeforeMoveRowEvent_;
                    // Combine keeps subscription order, so handlers added earlier come first in
                    // the invocation list stored in af.
                    _IVSFlexGridEvents_BeforeMoveRowEventHandler BeforeMoveRowEvent___ = ((_IVSFlexGridEvents_BeforeMoveRowEventHandler)(global::System.Delegate.Combine(BeforeMoveRowEvent__, value)));
                    // A failed exchange costs only the discarded combined delegate. The loop then
                    // rebuilds from the value af held at that moment.
                    BeforeMoveRowEvent_ = System.Threading.Interlocked.CompareExchange<_IVSFlexGridEvents_BeforeMoveRowEventHandler>(ref this.af, BeforeMoveRowEvent___, BeforeMoveRowEvent__);
                }
                while (((object)BeforeMoveRowEvent_ != (object)BeforeMoveRowEvent__));
            }
            // An unsubscribe from BeforeMoveRow that races with a subscribe is retried against the
            // list that already contains the new subscriber, so that subscriber is kept.
            remove {
                _IVSFlexGridEvents_BeforeMoveRowEventHandler BeforeMoveRowEvent_ = this.af;
                _IVSFlexGridEvents_BeforeMoveRowEventHandler BeforeMoveRowEvent__;
                do {
                    BeforeMoveRowEvent__ = BeforeMoveRowEvent_;
                    // Remove matches by target and method, so a delegate created from the same
                    // method on the same instance matches even if it is a different delegate
                    // object.
                    _IVSFlexGridEvents_BeforeMoveRowEventHandler BeforeMoveRowEvent___ = ((_IVSFlexGridEvents_BeforeMoveRowEventHandler)(global::System.Delegate.Remove(BeforeMoveRowEvent__, value)));
                    BeforeMoveRowEvent_ = System.Threading.Interlocked.CompareExchange<_IVSFlexGridEvents_BeforeMoveRowEventHandler>(ref this.af, BeforeMoveRowEvent___, BeforeMoveRowEvent__);
                }
                while (((object)BeforeMoveRowEvent_ != (object)BeforeMoveRowEvent__));
            }
        }
        
        /// <summary>
        /// AfterMoveRow keeps handlers in ag. With no subscribers ag is null, which Combine accepts
        /// as an empty starting list.
        /// </summary>
        public event _IVSFlexGridEvents_AfterMoveRowEventHandler AfterMoveRow {
            add {
                _IVSFlexGridEvents_AfterMoveRowEventHandler AfterMoveRowEvent_ = this.ag;
                _IVSFlexGridEvents_AfterMoveRowEventHandler AfterMoveRowEvent__;
                do {
                    AfterMoveRowEvent__ = AfterMoveRowEvent_;
                    // The combined list is a new object, so the snapshot stays valid as the
                    // comparand for the exchange on ag.
                    _IVSFlexGridEvents_AfterMoveRowEventHandler AfterMoveRowEvent___ = ((_IVSFlexGridEvents_AfterMoveRowEventHandler)(global::System.Delegate.Combine(AfterMoveRowEvent__, value)));
                    // The exchange compares ag with the snapshot by reference, in line with the
                    // object casts in the loop condition.
                    AfterMoveRowEvent_ = System.Threading.Interlocked.CompareExchange<_IVSFlexGridEvents_AfterMoveRowEventHandler>(ref this.ag, AfterMoveRowEvent___, AfterMoveRowEvent__);
                }
                while (((object)AfterMoveRowEvent_ != (object)AfterMoveRowEvent__));
            }
            // The AfterMoveRow remove accessor differs from add only in calling Remove; both
            // publish through the same exchange on ag.
            remove {
                _IVSFlexGridEvents_AfterMoveRowEventHandler AfterMoveRowEvent_ = this.ag;
                _IVSFlexGridEvents_AfterMoveRowEventHandler AfterMoveRowEvent__;
                do {
                    AfterMoveRowEvent__ = AfterMoveRowEvent_;
                    // Example: from h1, h2, h3, removing h2 leaves h1, h3, with the remaining
                    // handlers in their original order.
                    _IVSFlexGridEvents_AfterMoveRowEventHandler AfterMoveRowEvent___ = ((_IVSFlexGridEvents_AfterMoveRowEventHandler)(global::System.Delegate.Remove(AfterMoveRowEvent__, value)));
                    AfterMoveRowEvent_ = System.Threading.Interlocked.CompareExchange<_IVSFlexGridEvents_AfterMoveRowEventHandler>(ref this.ag, AfterMoveRowEvent___, AfterMoveRowEvent__);
                }
                while (((object)AfterMoveRowEvent_ != (object)AfterMoveRowEvent__));
            }
        }
        
        /// <summary>
        /// SetupEditWindow stores subscribers in ah, updated by the same optimistic retry used
        /// throughout the class.
        /// </summary>
        public event _IVSFlexGridEvents_SetupEditWindowEventHandler SetupEditWindow {
            add {
                _IVSFlexGridEvents_SetupEditWindowEventHandler SetupEditWindowEvent_ = this.ah;
                _IVSFlexGridEvents_SetupEditWindowEventHandler SetupEditWindowEvent__;
                do {
                    SetupEditWindowEvent__ = SetupEditWindowEvent_;
                    // A null value is tolerated here. Combine returns the current list, the
                    // exchange rewrites the same reference, and nothing changes.
                    _IVSFlexGridEvents_SetupEditWindowEventHandler SetupEditWindowEvent___ = ((_IVSFlexGridEvents_SetupEditWindowEventHandler)(global::System.Delegate.Combine(SetupEditWindowEvent__, value)));
                    // If the snapshot still matches ah, the combined list is stored, and the
                    // returned snapshot ends the loop.
                    SetupEditWindowEvent_ = System.Threading.Interlocked.CompareExchange<_IVSFlexGridEvents_SetupEditWindowEventHandler>(ref this.ah, SetupEditWindowEvent___, SetupEditWindowEvent__);
                }
                while (((object)SetupEditWindowEvent_ != (object)SetupEditWindowEvent__));
            }
            // SetupEditWindow removal retries on ah until its change is applied against the latest
            // list.
            remove {
                _IVSFlexGridEvents_SetupEditWindowEventHandler SetupEditWindowEvent_ = this.ah;
                _IVSFlexGridEvents_SetupEditWindowEventHandler SetupEditWindowEvent__;
                do {
                    SetupEditWindowEvent__ = SetupEditWindowEvent_;
                    // A handler that appears once is dropped; if it appears more than once, only
                    // its last copy goes.
                    _IVSFlexGridEvents_SetupEditWindowEventHandler SetupEditWindowEvent___ = ((_IVSFlexGridEvents_SetupEditWindowEventHandler)(global::System.Delegate.Remove(SetupEditWindowEvent__, value)));
                    SetupEditWindowEvent_ = System.Threading.Interlocked.CompareExchange<_IVSFlexGridEvents_SetupEditWindowEventHandler>(ref this.ah, SetupEditWindowEvent___, SetupEditWindowEvent__);
                }
                while (((object)SetupEditWindowEvent_ != (object)SetupEditWindowEvent__));
            }
        }
        
        /// <summary>
        /// SetupEditStyle uses field ai. Its add and remove accessors can run concurrently without
        /// either update being lost.
        /// </summary>
        public event _IVSFlexGridEvents_SetupEditStyleEventHandler SetupEditStyle {
            add {
                _IVSFlexGridEvents_SetupEditStyleEventHandler SetupEditStyleEvent_ = this.ai;
                _IVSFlexGridEvents_SetupEditStyleEventHandler SetupEditStyleEvent__;
                do {
                    SetupEditStyleEvent__ = SetupEditStyleEvent_;
                    // Combine with an empty ai returns value as is, so the first subscriber
                    // becomes the whole list.
                    _IVSFlexGridEvents_SetupEditStyleEventHandler SetupEditStyleEvent___ = ((_IVSFlexGridEvents_SetupEditStyleEventHandler)(global::System.Delegate.Combine(SetupEditStyleEvent__, value)));
                    // Contention example: two threads add h1 and h2 to an empty ai. One exchange
                    // stores its handler; the other gets that handler back, retries, and stores a
                    // two-entry list.
                    SetupEditStyleEvent_ = System.Threading.Interlocked.CompareExchange<_IVSFlexGridEvents_SetupEditStyleEventHandler>(ref this.ai, SetupEditStyleEvent___, SetupEditStyleEvent__);
                }
                while (((object)SetupEditStyleEvent_ != (object)SetupEditStyleEvent__));
            }
            // Unsubscribing an absent handler from SetupEditStyle does not throw; Remove just
            // hands back the existing list.
            remove {
                _IVSFlexGridEvents_SetupEditStyleEventHandler SetupEditStyleEvent_ = this.ai;
                _IVSFlexGridEvents_SetupEditStyleEventHandler SetupEditStyleEvent__;
                do {
                    SetupEditStyleEvent__ = SetupEditStyleEvent_;
                    // The result is a new delegate or null. The old list in ai is left as it was
                    // until the exchange replaces it.
                    _IVSFlexGridEvents_SetupEditStyleEventHandler SetupEditStyleEvent___ = ((_IVSFlexGridEvents_SetupEditStyleEventHandler)(global::System.Delegate.Remove(SetupEditStyleEvent__, value)));
                    SetupEditStyleEvent_ = System.Threading.Interlocked.CompareExchange<_IVSFlexGridEvents_SetupEditStyleEventHandler>(ref this.ai, SetupEditStyleEvent___, SetupEditStyleEvent__);
                }
                while (((object)SetupEditStyleEvent_ != (object)SetupEditStyleEvent__));
            }
        }
        
        /// <summary>
        /// ClickEvent uses the plain System.EventHandler type, unlike most events here, with aj as
        /// its backing field.
        /// </summary>
        public event System.EventHandler ClickEvent {
            add {
                System.EventHandler OnClickEvent_ = this.aj;
                System.EventHandler OnClickEvent__;
                do {
                    OnClickEvent__ = OnClickEvent_;
                    // Any System.EventHandler method can be added. Combine joins it to aj's list,
                    // and the cast restores the EventHandler type.
                    System.EventHandler OnClickEvent___ = ((System.EventHandler)(global::System.Delegate.Combine(OnClickEvent__, value)));
                    // Example without contention: aj is null and Combine gives value.
                    // CompareExchange stores it and returns null, which equals the snapshot, so
                    // the loop ends.
                    OnClickEvent_ = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.aj, OnClickEvent___, OnClickEvent__);
                }
                while (((object)OnClickEvent_ != (object)OnClickEvent__));
            }
            // Removing a ClickEvent handler retries on aj exactly as the add path does.
            remove {
                System.EventHandler OnClickEvent_ = this.aj;
                System.EventHandler OnClickEvent__;
                do {
                    OnClickEvent__ = OnClickEvent_;
                    // When the removed handler is the only entry in aj's list, Remove yields null
                    // and aj is empty again.
                    System.EventHandler OnClickEvent___ = ((System.EventHandler)(global::System.Delegate.Remove(OnClickEvent__, value)));
                    OnClickEvent_ = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.aj, OnClickEvent___, OnClickEvent__);
                }
                while (((object)OnClickEvent_ != (object)OnClickEvent__));
            }
        }
        
        /// <summary>
        /// DblClick also uses System.EventHandler but keeps its own list in ak, separate from
        /// ClickEvent's aj, so subscribing to one never affects the other.
        /// </summary>
        public event System.EventHandler DblClick {
            add {
                System.EventHandler OnDblClickEvent_ = this.ak;
                System.EventHandler OnDblClickEvent__;
                do {
                    OnDblClickEvent__ = OnDblClickEvent_;
                    // Each Combine allocates a new delegate; with n handlers already in ak, the
                    // new list has n + 1 entries.
                    System.EventHandler OnDblClickEvent___ = ((System.EventHandler)(global::System.Delegate.Combine(OnDblClickEvent__, value)));
                    // Only one thread's exchange can replace a given snapshot in ak; any other
                    // thread sees a changed value and loops.
                    OnDblClickEvent_ = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.ak, OnDblClickEvent___, OnDblClickEvent__);
                }
                while (((object)OnDblClickEvent_ != (object)OnDblClickEvent__));
            }
            // DblClick removal uses the same compare-and-swap retry on ak.
            remove {
                System.EventHandler OnDblClickEvent_ = this.ak;
                System.EventHandler OnDblClickEvent__;
                do {
                    OnDblClickEvent__ = OnDblClickEvent_;
                    // Removing from an empty ak: Remove(null, value) returns null, the exchange
                    // stores null over null, and the loop ends at once.
                    System.EventHandler OnDblClickEvent___ = ((System.EventHandler)(global::System.Delegate.Remove(OnDblClickEvent__, value)));
                    OnDblClickEvent_ = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.ak, OnDblClickEvent___, OnDblClickEvent__);
                }
                while (((object)OnDblClickEvent_ != (object)OnDblClickEvent__));
            }
        }
        
        /// <summary>
        /// KeyDownEvent keeps subscribers in al. The handler type
        /// _IVSFlexGridEvents_KeyDownEventHandler fixes which methods can be added.
        /// </summary>
        public event _IVSFlexGridEvents_KeyDownEventHandler KeyDownEvent {
            add {
                _IVSFlexGridEvents_KeyDownEventHandler KeyDownEventEvent_ = this.al;
                _IVSFlexGridEvents_KeyDownEventHandler KeyDownEventEvent__;
                do {
                    KeyDownEventEvent__ = KeyDownEventEvent_;
                    // A handler added here runs after all handlers already present in al's list
                    // when that list is invoked.
                    _IVSFlexGridEvents_KeyDownEventHandler KeyDownEventEvent___ = ((_IVSFlexGridEvents_KeyDownEventHandler)(global::System.Delegate.Combine(KeyDownEventEvent__, value)));
                    // CompareExchange returns the value al had before the call, so comparing it
                    // with the snapshot tells whether this write took effect.
                    KeyDownEventEvent_ = System.Threading.Interlocked.CompareExchange<_IVSFlexGridEvents_KeyDownEventHandler>(ref this.al, KeyDownEventEvent___, KeyDownEventEvent__);
                }
                while (((object)KeyDownEventEvent_ != (object)KeyDownEventEvent__));
            }
            // Unsubscribing from KeyDownEvent publishes the shorter list through the same exchange
            // on al.
            remove {
                _IVSFlexGridEvents_KeyDownEventHandler KeyDownEventEvent_ = this.al;
                _IVSFlexGridEvents_KeyDownEventHandler KeyDownEventEvent__;
                do {
                    KeyDownEventEvent__ = KeyDownEventEvent_;
                    // Remove matches the last equal entry; earlier copies of the same handler stay
                    // subscribed.
                    _IVSFlexGridEvents_KeyDownEventHandler KeyDownEventEvent___ = ((_IVSFlexGridEvents_KeyDownEventHandler)(global::System.Delegate.Remove(KeyDownEventEvent__, value)));
                    KeyDownEventEvent_ = System.Threading.Interlocked.CompareExchange<_IVSFlexGridEvents_KeyDownEventHandler>(ref this.al, KeyDownEventEvent___, KeyDownEventEvent__);
                }
                while (((object)KeyDownEventEvent_ != (object)KeyDownEventEvent__));
            }
        }
        
        /// <summary>
        /// KeyPressEvent uses am for its handlers. Adds and removes may interleave freely, and each
        /// change is applied exactly once.
        /// </summary>
        public event _IVSFlexGridEvents_KeyPressEventHandler KeyPressEvent {
            add {
                _IVSFlexGridEvents_KeyPressEventHandler KeyPressEventEvent_ = this.am;
                _IVSFlexGridEvents_KeyPressEventHandler KeyPressEventEvent__;
                do {
                    KeyPressEventEvent__ = KeyPressEventEvent_;
                    // Building the new list does not touch am; only the exchange on the next line
                    // writes to it.
                    _IVSFlexGridEvents_KeyPressEventHandler KeyPressEventEvent___ = ((_IVSFlexGridEvents_KeyPressEventHandler)(global::System.Delegate.Combine(KeyPressEventEvent__, value)));
                    // A stale snapshot cannot overwrite am, since the exchange compares against
                    // the exact object read.
                    KeyPressEventEvent_ = System.Threading.Interlocked.CompareExchange<_IVSFlexGridEvents_KeyPressEventHandler>(ref this.am, KeyPressEventEvent___, KeyPressEventEvent__);
                }
                while (((object)KeyPressEventEvent_ != (object)KeyPressEventEvent__));
            }
            // KeyPressEvent removal repeats until the exchange on am succeeds.
            remove {
                _IVSFlexGridEvents_KeyPressEventHandler KeyPressEventEvent_ = this.am;
                _IVSFlexGridEvents_KeyPressEventHandler KeyPressEventEvent__;
                do {
                    KeyPressEventEvent__ = KeyPressEventEvent_;
                    // If value was never added, the list read from am comes back as the same
                    // object, and storing it changes nothing.
                    _IVSFlexGridEvents_KeyPressEventHandler KeyPressEventEvent___ = ((_IVSFlexGridEvents_KeyPressEventHandler)(global::System.Delegate.Remove(KeyPressEventEvent__, value)));
                    KeyPressEventEvent_ = System.Threading.Interlocked.CompareExchange<_IVSFlexGridEvents_KeyPressEventHandler>(ref this.am, KeyPressEventEvent___, KeyPressEventEvent__);
                }
                while (((object)KeyPressEventEvent_ != (object)KeyPressEventEvent__));
            }
        }
        
        /// <summary>
        /// KeyUpEvent keeps handlers in an, using the same add and remove scheme.
        /// </summary>
        public event _IVSFlexGridEvents_KeyUpEventHandler KeyUpEvent {
            add {
                _IVSFlexGridEvents_KeyUpEventHandler KeyUpEventEvent_ = this.an;
                _IVSFlexGridEvents_KeyUpEventHandler KeyUpEventEvent__;
                do {
                    KeyUpEventEvent__ = KeyUpEventEvent_;
                    // The result lists the previous handlers from an first and value last.
                    _IVSFlexGridEvents_KeyUpEventHandler KeyUpEventEvent___ = ((_IVSFlexGridEvents_KeyUpEventHandler)(global::System.Delegate.Combine(KeyUpEventEvent__, value)));
                    // The loop exits once the exchange returns the snapshot, meaning an held it
                    // and now holds the new list.
                    KeyUpEventEvent_ = System.Threading.Interlocked.CompareExchange<_IVSFlexGridEvents_KeyUpEventHandler>(ref this.an, KeyUpEventEvent___, KeyUpEventEvent__);
                }
                while (((object)KeyUpEventEvent_ != (object)KeyUpEventEvent__));
            }
            // Removing a KeyUpEvent handler retries on an in the same way.
            remove {
                _IVSFlexGridEvents_KeyUpEventHandler KeyUpEventEvent_ = this.an;
                _IVSFlexGridEvents_KeyUpEventHandler KeyUpEventEvent__;
                do {
                    KeyUpEventEvent__ = KeyUpEventEvent_;
                    // Two threads removing different handlers both succeed: the loser of the race
                    // recomputes Remove on a list that already lacks the winner's handler.
                    _IVSFlexGridEvents_KeyUpEventHandler KeyUpEventEvent___ = ((_IVSFlexGridEvents_KeyUpEventHandler)(global::System.Delegate.Remove(KeyUpEventEvent__, value)));
                    KeyUpEventEvent_ = System.Threading.Interlocked.CompareExchange<_IVSFlexGridEvents_KeyUpEventHandler>(ref this.an, KeyUpEventEvent___, KeyUpEventEvent__);
                }
                while (((object)KeyUpEventEvent_ != (object)KeyUpEventEvent__));
            }
        }
        
        /// <summary>
        /// MouseDownEvent stores subscribers in ao. The field is read once before the loop and
        /// afterwards refreshed only from the exchange result.
        /// </summary>
        public event _IVSFlexGridEvents_MouseDownEventHandler MouseDownEvent {
            add {
                _IVSFlexGridEvents_MouseDownEventHandler MouseDownEventEvent_ = this.ao;
                _IVSFlexGridEvents_MouseDownEventHandler MouseDownEventEvent__;
                do {
                    MouseDownEventEvent__ = MouseDownEventEvent_;
                    // Combines onto the latest known ao list. If another thread writes ao
                    // meanwhile, this result is stale and the exchange discards it.
                    _IVSFlexGridEvents_MouseDownEventHandler MouseDownEventEvent___ = ((_IVSFlexGridEvents_MouseDownEventHandler)(global::System.Delegate.Combine(MouseDownEventEvent__, value)));
                    // The generic CompareExchange overload keeps the field typed as
                    // _IVSFlexGridEvents_MouseDownEventHandler, so the write needs no casts.
                    MouseDownEventEvent_ = System.Threading.Interlocked.CompareExchange<_IVSFlexGridEvents_MouseDownEventHandler>(ref this.ao, MouseDownEventEvent___, MouseDownEventEvent__);
                }
                while (((object)MouseDownEventEvent_ != (object)MouseDownEventEvent__));
            }
            // Unsubscribing from MouseDownEvent uses the same compare-and-swap on ao.
            remove {
                _IVSFlexGridEvents_MouseDownEventHandler MouseDownEventEvent_ = this.ao;
                _IVSFlexGridEvents_MouseDownEventHandler MouseDownEventEvent__;
                do {
                    MouseDownEventEvent__ = MouseDownEventEvent_;
                    // Example: removing h from a list h, h2 leaves a single-entry delegate for h2.
                    _IVSFlexGridEvents_MouseDownEventHandler MouseDownEventEvent___ = ((_IVSFlexGridEvents_MouseDownEventHandler)(global::System.Delegate.Remove(MouseDownEventEvent__, value)));
                    MouseDownEventEvent_ = System.Threading.Interlocked.CompareExchange<_IVSFlexGridEvents_MouseDownEventHandler>(ref this.ao, MouseDownEventEvent___, MouseDownEventEvent__);
                }
                while (((object)MouseDownEventEvent_ != (object)MouseDownEventEvent__));
            }
        }
        
        /// <summary>
        /// MouseMoveEvent keeps its handlers in ap under the same scheme.
        /// </summary>
        public event _IVSFlexGridEvents_MouseMoveEventHandler MouseMoveEvent {
            add {
                _IVSFlexGridEvents_MouseMoveEventHandler MouseMoveEventEvent_ = this.ap;
                _IVSFlexGridEvents_MouseMoveEventHandler MouseMoveEventEvent__;
                do {
                    MouseMoveEventEvent__ = MouseMoveEventEvent_;
                    // Duplicate subscriptions are not filtered, so ap lists value once per add.
                    _IVSFlexGridEvents_MouseMoveEventHandler MouseMoveEventEvent___ = ((_IVSFlexGridEvents_MouseMoveEventHandler)(global::System.Delegate.Combine(MouseMoveEventEvent__, value)));
                    // On success ap holds the new list, and the returned old list equals the
                    // snapshot.
                    MouseMoveEventEvent_ = System.Threading.Interlocked.CompareExchange<_IVSFlexGridEvents_MouseMoveEventHandler>(ref this.ap, MouseMoveEventEvent___, MouseMoveEventEvent__);
                }
                while (((object)MouseMoveEventEvent_ != (object)MouseMoveEventEvent__));
            }
            // MouseMoveEvent removal mirrors the add path on ap.
            remove {
                _IVSFlexGridEvents_MouseMoveEventHandler MouseMoveEventEvent_ = this.ap;
                _IVSFlexGridEvents_MouseMoveEventHandler MouseMoveEventEvent__;
                do {
                    MouseMoveEventEvent__ = MouseMoveEventEvent_;
                    // A handler present several times loses only its final copy, so each add needs
                    // its own remove.
                    _IVSFlexGridEvents_MouseMoveEventHandler MouseMoveEventEvent___ = ((_IVSFlexGridEvents_MouseMoveEventHandler)(global::System.Delegate.Remove(MouseMoveEventEvent__, value)));
                    MouseMoveEventEvent_ = System.Threading.Interlocked.CompareExchange<_IVSFlexGridEvents_MouseMoveEventHandler>(ref this.ap, MouseMoveEventEvent___, MouseMoveEventEvent__);
                }
                while (((object)MouseMoveEventEvent_ != (object)MouseMoveEventEvent__));
            }
        }
        
        /// <summary>
        /// MouseUpEvent uses aq; as with the other events, no subscriber waits on a lock while
        /// another thread updates the list.
        /// </summary>
        public event _IVSFlexGridEvents_MouseUpEventHandler MouseUpEvent {
            add {
                _IVSFlexGridEvents_MouseUpEventHandler MouseUpEventEvent_ = this.aq;
                _IVSFlexGridEvents_MouseUpEventHandler MouseUpEventEvent__;
                do {
                    MouseUpEventEvent__ = MouseUpEventEvent_;
                    // With a null snapshot of aq, Combine yields value alone.
                    _IVSFlexGridEvents_MouseUpEventHandler MouseUpEventEvent___ = ((_IVSFlexGridEvents_MouseUpEventHandler)(global::System.Delegate.Combine(MouseUpEventEvent__, value)));
                    // A failed exchange only means aq has moved on; the loop retries with the
                    // returned list.
                    MouseUpEventEvent_ = System.Threading.Interlocked.CompareExchange<_IVSFlexGridEvents_MouseUpEventHandler>(ref this.aq, MouseUpEventEvent___, MouseUpEventEvent__);
                }
                while (((object)MouseUpEventEvent_ != (object)MouseUpEventEvent__));
            }
            // MouseUpEvent removal retries on aq.
            remove {
                _IVSFlexGridEvents_MouseUpEventHandler MouseUpEventEvent_ = this.aq;
                _IVSFlexGridEvents_MouseUpEventHandler MouseUpEventEvent__;
                do {
                    MouseUpEventEvent__ = MouseUpEventEvent_;
                    // An emptied list becomes null, leaving aq in the same state as before the
                    // first subscription.
                    _IVSFlexGridEvents_MouseUpEventHandler MouseUpEventEvent___ = ((_IVSFlexGridEvents_MouseUpEventHandler)(global::System.Delegate.Remove(MouseUpEventEvent__, value)));
                    MouseUpEventEvent_ = System.Threading.Interlocked.CompareExchange<_IVSFlexGridEvents_MouseUpEventHandler>(ref this.aq, MouseUpEventEvent___, MouseUpEventEvent__);
                }
                while (((object)MouseUpEventEvent_ != (object)MouseUpEventEvent__));
            }
        }
        
        /// <summary>
        /// SelChange is one of the System.EventHandler events and keeps its list in ar.
        /// </summary>
        public event System.EventHandler SelChange {
            add {
                System.EventHandler SelChangeEvent_ = this.ar;
                System.EventHandler SelChangeEvent__;
                do {
                    SelChangeEvent__ = SelChangeEvent_;
                    // Any method matching System.EventHandler can be combined into ar's list.
                    System.EventHandler SelChangeEvent___ = ((System.EventHandler)(global::System.Delegate.Combine(SelChangeEvent__, value)));
                    // Writes ar only when it still equals SelChangeEvent__.
                    SelChangeEvent_ = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.ar, SelChangeEvent___, SelChangeEvent__);
                }
                while (((object)SelChangeEvent_ != (object)SelChangeEvent__));
            }
            // Removing a SelChange handler follows the same loop on ar.
            remove {
                System.EventHandler SelChangeEvent_ = this.ar;
                System.EventHandler SelChangeEvent__;
                do {
                    SelChangeEvent__ = SelChangeEvent_;
                    // A handler not in the list leaves ar's list unchanged.
                    System.EventHandler SelChangeEvent___ = ((System.EventHandler)(global::System.Delegate.Remove(SelChangeEvent__, value)));
                    SelChangeEvent_ = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.ar, SelChangeEvent___, SelChangeEvent__);
                }
                while (((object)SelChangeEvent_ != (object)SelChangeEvent__));
            }
        }
        
        /// <summary>
        /// RowColChange, a System.EventHandler event, stores subscribers in at, apart from the
        /// BeforeRowColChange and AfterRowColChange lists.
        /// </summary>
        public event System.EventHandler RowColChange {
            add {
                System.EventHandler RowColChangeEvent_ = this.at;
                System.EventHandler RowColChangeEvent__;
                do {
                    RowColChangeEvent__ = RowColChangeEvent_;
                    // Appends value to the list held in at.
                    System.EventHandler RowColChangeEvent___ = ((System.EventHandler)(global::System.Delegate.Combine(RowColChangeEvent__, value)));
                    // A concurrent change to at makes this exchange fail and return the newer list
                    // for the next pass.
                    RowColChangeEvent_ = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.at, RowColChangeEvent___, RowColChangeEvent__);
                }
                while (((object)RowColChangeEvent_ != (object)RowColChangeEvent__));
            }
            // RowColChange removal uses the same retry on at.
            remove {
                System.EventHandler RowColChangeEvent_ = this.at;
                System.EventHandler RowColChangeEvent__;
                do {
                    RowColChangeEvent__ = RowColChangeEvent_;
                    // Removing the last remaining handler sets at back to null.
                    System.EventHandler RowColChangeEvent___ = ((System.EventHandler)(global::System.Delegate.Remove(RowColChangeEvent__, value)));
                    RowColChangeEvent_ = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.at, RowColChangeEvent___, RowColChangeEvent__);
                }
                while (((object)RowColChangeEvent_ != (object)RowColChangeEvent__));
            }
        }
        
        /// <summary>
        /// EnterCell keeps handlers in au; its accessors never touch LeaveCell's list in av.
        /// </summary>
        public event System.EventHandler EnterCell {
            add {
                System.EventHandler EnterCellEvent_ = this.au;
                System.EventHandler EnterCellEvent__;
                do {
                    EnterCellEvent__ = EnterCellEvent_;
                    // Combine with value already present adds a second copy to au's list.
                    System.EventHandler EnterCellEvent___ = ((System.EventHandler)(global::System.Delegate.Combine(EnterCellEvent__, value)));
                    // Stores into au only if no other thread replaced it since the snapshot.
                    EnterCellEvent_ = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.au, EnterCellEvent___, EnterCellEvent__);
                }
                while (((object)EnterCellEvent_ != (object)EnterCellEvent__));
            }
            // EnterCell removal retries on au.
            remove {
                System.EventHandler EnterCellEvent_ = this.au;
                System.EventHandler EnterCellEvent__;
                do {
                    EnterCellEvent__ = EnterCellEvent_;
                    // Remove returns the same list from au if value is not in it.
                    System.EventHandler EnterCellEvent___ = ((System.EventHandler)(global::System.Delegate.Remove(EnterCellEvent__, value)));
                    EnterCellEvent_ = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.au, EnterCellEvent___, EnterCellEvent__);
                }
                while (((object)EnterCellEvent_ != (object)EnterCellEvent__));
            }
        }
        
        /// <summary>
        /// LeaveCell stores its System.EventHandler subscribers in av.
        /// </summary>
        public event System.EventHandler LeaveCell {
            add {
                System.EventHandler LeaveCellEvent_ = this.av;
                System.EventHandler LeaveCellEvent__;
                do {
                    LeaveCellEvent__ = LeaveCellEvent_;
                    // Combines value onto av's current list.
                    System.EventHandler LeaveCellEvent___ = ((System.EventHandler)(global::System.Delegate.Combine(LeaveCellEvent__, value)));
                    // A mismatch between the returned value and the snapshot triggers another
                    // pass.
                    LeaveCellEvent_ = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.av, LeaveCellEvent___, LeaveCellEvent__);
                }
                while (((object)LeaveCellEvent_ != (object)LeaveCellEvent__));
            }
            // LeaveCell removal follows the same pattern on av.
            remove {
                System.EventHandler LeaveCellEvent_ = this.av;
                System.EventHandler LeaveCellEvent__;
                do {
                    LeaveCellEvent__ = LeaveCellEvent_;
                    // Only the last matching entry in av's list is removed.
                    System.EventHandler LeaveCellEvent___ = ((System.EventHandler)(global::System.Delegate.Remove(LeaveCellEvent__, value)));
                    LeaveCellEvent_ = System.Threading.Interlocked.CompareExchange<System.EventHandler>(ref this.av, LeaveCellEvent___, LeaveCellEvent__);
                }
                while (((object)LeaveCellEvent_ != (object)LeaveCellEvent__));
            }
        }
        
        /// <summary>
        /// BeforeMouseDown keeps handlers in aw using the shared lock-free scheme.
        /// </summary>
        public event _IVSFlexGridEvents_BeforeMouseDownEventHandler BeforeMouseDown {
            add {
                _IVSFlexGridEvents_BeforeMouseDownEventHandler BeforeMouseDownEvent_ = this.aw;
                _IVSFlexGridEvents_BeforeMouseDownEventHandler BeforeMouseDownEvent__;
                do {
                    BeforeMouseDownEvent__ = BeforeMouseDownEvent_;
                    // A null value leaves aw's list as it is.
                    _IVSFlexGridEvents_BeforeMouseDownEventHandler BeforeMouseDownEvent___ = ((_IVSFlexGridEvents_BeforeMouseDownEventHandler)(global::System.Delegate.Combine(BeforeMouseDownEvent__, value)));
                    // Publishes to aw only against the exact snapshot object.
                    BeforeMouseDownEvent_ = System.Threading.Interlocked.CompareExchange<_IVSFlexGridEvents_BeforeMouseDownEventHandler>(ref this.aw, BeforeMouseDownEvent___, BeforeMouseDownEvent__);
                }
                while (((object)BeforeMouseDownEvent_ != (object)BeforeMouseDownEvent__));
            }
            // BeforeMouseDown removal retries on aw.
            remove {
                _IVSFlexGridEvents_BeforeMouseDownEventHandler BeforeMouseDownEvent_ = this.aw;
                _IVSFlexGridEvents_BeforeMouseDownEventHandler BeforeMouseDownEvent__;
                do {
                    BeforeMouseDownEvent__ = BeforeMouseDownEvent_;
                    // An unknown handler returns aw's list unchanged.
                    _IVSFlexGridEvents_BeforeMouseDownEventHandler BeforeMouseDownEvent___ = ((_IVSFlexGridEvents_BeforeMouseDownEventHandler)(global::System.Delegate.Remove(BeforeMouseDownEvent__, value)));
                    BeforeMouseDownEvent_ = System.Threading.Interlocked.CompareExchange<_IVSFlexGridEvents_BeforeMouseDownEventHandler>(ref this.aw, BeforeMouseDownEvent___, BeforeMouseDownEvent__);
                }
                while (((object)BeforeMouseDownEvent_ != (object)BeforeMouseDownEvent__));
            }
        }
        
        /// <summary>
        /// BeforeRowColChange keeps its list in ax, separate from RowColChange.
        /// </summary>
        public event _IVSFlexGridEvents_BeforeRowColChangeEventHandler BeforeRowColChange {
            add {
                _IVSFlexGridEvents_BeforeRowColChangeEventHandler BeforeRowColChangeEvent_ = this.ax;
                _IVSFlexGridEvents_BeforeRowColChangeEventHandler BeforeRowColChangeEvent__;
                do {
                    BeforeRowColChangeEvent__ = BeforeRowColChangeEvent_;
                    // Appends value after the existing entries in ax.
                    _IVSFlexGridEvents_BeforeRowColChangeEventHandler BeforeRowColChangeEvent___ = ((_IVSFlexGridEvents_BeforeRowColChangeEventHandler)(global::System.Delegate.Combine(BeforeRowColChangeEvent__, value)));
                    // A lost race on ax returns the newer list for the retry.
                    BeforeRowColChangeEvent_ = System.Threading.Interlocked.CompareExchange<_IVSFlexGridEvents_BeforeRowColChangeEventHandler>(ref this.ax, BeforeRowColChangeEvent___, BeforeRowColChangeEvent__);
                }
                while (((object)BeforeRowColChangeEvent_ != (object)BeforeRowColChangeEvent__));
            }
            // BeforeRowColChange removal loops on ax until it succeeds.
            remove {
                _IVSFlexGridEvents_BeforeRowColChangeEventHandler BeforeRowColChangeEvent_ = this.ax;
                _IVSFlexGridEvents_BeforeRowColChangeEventHandler BeforeRowColChangeEvent__;
                do {
                    BeforeRowColChangeEvent__ = BeforeRowColChangeEvent_;
                    // Removing the only entry leaves ax null.
                    _IVSFlexGridEvents_BeforeRowColChangeEventHandler BeforeRowColChangeEvent___ = ((_IVSFlexGridEvents_BeforeRowColChangeEventHandler)(global::System.Delegate.Remove(BeforeRowColChangeEvent__, value)));
                    BeforeRowColChangeEvent_ = System.Threading.Interlocked.CompareExchange<_IVSFlexGridEvents_BeforeRowColChangeEventHandler>(ref this.ax, BeforeRowColChangeEvent___, BeforeRowColChangeEvent__);
                }
                while (((object)BeforeRowColChangeEvent_ != (object)BeforeRowColChangeEvent__));
            }
        }
        
        /// <summary>
        /// AfterRowColChange stores subscribers in ay.
        /// </summary>
        public event _IVSFlexGridEvents_AfterRowColChangeEventHandler AfterRowColChange {
            add {
                _IVSFlexGridEvents_AfterRowColChangeEventHandler AfterRowColChangeEvent_ = this.ay;
                _IVSFlexGridEvents_AfterRowColChangeEventHandler AfterRowColChangeEvent__;
                do {
                    AfterRowColChangeEvent__ = AfterRowColChangeEvent_;
                    // Combine preserves earlier subscribers ahead of value in ay's list.
                    _IVSFlexGridEvents_AfterRowColChangeEventHandler AfterRowColChangeEvent___ = ((_IVSFlexGridEvents_AfterRowColChangeEventHandler)(global::System.Delegate.Combine(AfterRowColChangeEvent__, value)));
                    // The exchange succeeds only if ay still equals the snapshot.
                    AfterRowColChangeEvent_ = System.Threading.Interlocked.CompareExchange<_IVSFlexGridEvents_AfterRowColChangeEventHandler>(ref this.ay, AfterRowColChangeEvent___, AfterRowColChangeEvent__);
                }
                while (((object)AfterRowColChangeEvent_ != (object)AfterRowColChangeEvent__));
            }
            // AfterRowColChange removal retries on ay.
            remove {
                _IVSFlexGridEvents_AfterRowColChangeEventHandler AfterRowColChangeEvent_ = this.ay;
                _IVSFlexGridEvents_AfterRowColChangeEventHandler AfterRowColChangeEvent__;
                do {
                    AfterRowColChangeEvent__ = AfterRowColChangeEvent_;
                    // Only the last copy of a duplicated handler is removed from ay's list.
                    _IVSFlexGridEvents_AfterRowColChangeEventHandler AfterRowColChangeEvent___ = ((_IVSFlexGridEvents_AfterRowColChangeEventHandler)(global::System.Delegate.Remove(AfterRowColChangeEvent__, value)));
                    AfterRowColChangeEvent_ = System.Threading.Interlocked.CompareExchange<_IVSFlexGridEvents_AfterRowColChangeEventHandler>(ref this.ay, AfterRowColChangeEvent___, AfterRowColChangeEvent__);
                }
                while (((object)AfterRowColChangeEvent_ != (object)AfterRowColChangeEvent__));
            }
        }
        
        /// <summary>
        /// BeforeSelChange keeps handlers in az.
        /// </summary>
        public event _IVSFlexGridEvents_BeforeSelChangeEventHandler BeforeSelChange {
            add {
                _IVSFlexGridEvents_BeforeSelChangeEventHandler BeforeSelChangeEvent_ = this.az;
                _IVSFlexGridEvents_BeforeSelChangeEventHandler BeforeSelChangeEvent__;
                do {
                    BeforeSelChangeEvent__ = BeforeSelChangeEvent_;
                    // With az null, Combine returns value itself.
                    _IVSFlexGridEvents_BeforeSelChangeEventHandler BeforeSelChangeEvent___ = ((_IVSFlexGridEvents_BeforeSelChangeEventHandler)(global::System.Delegate.Combine(BeforeSelChangeEvent__, value)));
                    // A stale snapshot of az cannot overwrite a newer list.
                    BeforeSelChangeEvent_ = System.Threading.Interlocked.CompareExchange<_IVSFlexGridEvents_BeforeSelChangeEventHandler>(ref this.az, BeforeSelChangeEvent___, BeforeSelChangeEvent__);
                }
                while (((object)BeforeSelChangeEvent_ != (object)BeforeSelChangeEvent__));
            }
            // BeforeSelChange removal retries on az.
            remove {
                _IVSFlexGridEvents_BeforeSelChangeEventHandler BeforeSelChangeEvent_ = this.az;
                _IVSFlexGridEvents_BeforeSelChangeEventHandler BeforeSelChangeEvent__;
                do {
                    BeforeSelChangeEvent__ = BeforeSelChangeEvent_;
                    // An absent handler leaves az's list unchanged.
                    _IVSFlexGridEvents_BeforeSelChangeEventHandler BeforeSelChangeEvent___ = ((_IVSFlexGridEvents_BeforeSelChangeEventHandler)(global::System.Delegate.Remove(BeforeSelChangeEvent__, value)));
                    BeforeSelChangeEvent_ = System.Threading.Interlocked.CompareExchange<_IVSFlexGridEvents_BeforeSelChangeEventHandler>(ref this.az, BeforeSelChangeEvent___, BeforeSelChangeEvent__);
                }
                while (((object)BeforeSelChangeEvent_ != (object)BeforeSelChangeEvent__));
            }
        }
        
        /// <summary>
        /// AfterSelChange stores its handlers in ba.
        /// </summary>
        public event _IVSFlexGridEvents_AfterSelChangeEventHandler AfterSelChange {
            add {
                _IVSFlexGridEvents_AfterSelChangeEventHandler AfterSelChangeEvent_ = this.ba;
                _IVSFlexGridEvents_AfterSelChangeEventHandler AfterSelChangeEvent__;
                do {
                    AfterSelChangeEvent__ = AfterSelChangeEvent_;
                    // Appends value to ba's list.
                    _IVSFlexGridEvents_AfterSelChangeEventHandler AfterSelChangeEvent___ = ((_IVSFlexGridEvents_AfterSelChangeEventHandler)(global::System.Delegate.Combine(AfterSelChangeEvent__, value)));
                    // Retries whenever ba changed after the snapshot.
                    AfterSelChangeEvent_ = System.Threading.Interlocked.CompareExchange<_IVSFlexGridEvents_AfterSelChangeEventHandler>(ref this.ba, AfterSelChangeEvent___, AfterSelChangeEvent__);
                }
                while (((object)AfterSelChangeEvent_ != (object)AfterSelChangeEvent__));
            }
            // AfterSelChange removal follows the same loop on ba.
            remove {
                _IVSFlexGridEvents_AfterSelChangeEventHandler AfterSelChangeEvent_ = this.ba;
                _IVSFlexGridEvents_AfterSelChangeEventHandler AfterSelChangeEvent__;
                do {
                    AfterSelChangeEvent__ = AfterSelChangeEvent_;
                    // An emptied list makes ba null.
                    _IVSFlexGridEvents_AfterSelChangeEventHandler AfterSelChangeEvent___ = ((_IVSFlexGridEvents_AfterSelChangeEventHandler)(global::System.Delegate.Remove(AfterSelChangeEvent__, value)));
                    AfterSelChangeEvent_ = System.Threading.Interlocked.CompareExchange<_IVSFlexGridEvents_AfterSelChangeEventHandler>(ref this.ba, AfterSelChangeEvent___, AfterSelChangeEvent__);
                }
                while (((object)AfterSelChangeEvent_ != (object)AfterSelChangeEvent__));
            }
        }
        
        /// <summary>
        /// BeforeScroll keeps its subscribers in bb with the same lock-free add and remove.
        /// </summary>
        public event _IVSFlexGridEvents_BeforeScrollEventHandler BeforeScroll {
            add {
                _IVSFlexGridEvents_BeforeScrollEventHandler BeforeScrollEvent_ = this.bb;
                _IVSFlexGridEvents_BeforeScrollEventHandler BeforeScrollEvent__;
                do {
                    BeforeScrollEvent__ = BeforeScrollEvent_;
                    // Combine appends value to bb's list; a null value leaves it unchanged.
                    _IVSFlexGridEvents_BeforeScrollEventHandler BeforeScrollEvent___ = ((_IVSFlexGridEvents_BeforeScrollEventHandler)(global::System.Delegate.Combine(BeforeScrollEvent__, value)));
                    // The exchange returns bb's prior value, which the loop condition compares
                    // with the snapshot.
                    BeforeScrollEvent_ = System.Threading.Interlocked.CompareExchange<_IVSFlexGridEvents_BeforeScrollEventHandler>(ref this.bb, BeforeScrollEvent___, BeforeScrollEvent__);
                }
                while (((object)BeforeScrollEvent_ != (object)BeforeScrollEvent__));
            }
            // BeforeScroll removal retries on bb until its exchange takes effect.
            remove {
                _IVSFlexGridEvents_BeforeScrollEventHandler BeforeScrollEvent_ = this.bb;
                _IVSFlexGridEvents_BeforeScrollEventHandler BeforeScrollEvent__;
                do {
                    BeforeScrollEvent__ = BeforeScrollEvent_;
                    // Removes the last occurrence of value; if value is absent, bb's list comes
                    // back as the same object.
                    _IVSFlexGridEvents_BeforeScrollEventHandler BeforeScrollEvent___ = ((_IVSFlexGridEvents_BeforeScrollEventHandler)(global::System.Delegate.Remove(BeforeScrollEvent__, value)));
                    BeforeScrollEvent_ = System.Threading.Interlocked.CompareExchange<_IVSFlexGridEvents_BeforeScrollEventHandler>(ref this.bb, BeforeScrollEvent___, BeforeScrollEvent__);
                }
                while (((object)BeforeScrollEvent_ != (object)BeforeScrollEvent__));
            }
        }
    }
}
#pragma warning restore 1591
