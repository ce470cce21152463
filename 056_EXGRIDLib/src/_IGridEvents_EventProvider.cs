/*
 * Connects .NET event handlers for the grid's COM event interface to the control's connection
 * point. Each add_ accessor looks up the connection point through Init on first use, creates a new
 * sink helper, registers it with Advise and stores it in a shared list together with its cookie
 * and handler. Each remove_ accessor finds the first helper holding an equal handler for the same
 * event, unregisters it by cookie and, if it was the last one, releases the connection point so
 * the next add starts over. Dispose tears down every registration still in the list. All these
 * methods lock on the provider, and Init sets the connection point and the list together, so they
 * are either both set or both null.
 */
namespace EXGRIDLib {
    using System.Runtime.InteropServices;
    using System;

    internal sealed partial class _IGridEvents_EventProvider : _IGridEvents_Event, IDisposable {
        /// <summary>
        /// Set once by the constructor and never cleared here; Init asks it for the connection
        /// point again each time the previous one was released.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One entry per successful add call, in the order the calls were made; each entry is a
        /// separate sink helper with its own cookie. Null before the first add, after the last
        /// remove and after Dispose, which is the signal the remove accessors test.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Non-null only while at least one helper is advised; the add accessors test it to decide
        /// whether Init must run again.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point for the event interface and starts an empty helper list.
        /// Called only from the add accessors while they hold the lock and only when the connection
        /// point is null, so any list it replaces is already null.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // The 16 bytes are the interface identifier the container is queried with; Guid's
            // byte-array constructor needs exactly 16 bytes.
            byte[] guidBytes = new byte[] { 45, 45, 182, 138, 53, 189, 69, 71, 144, 85, 99, 155, 149, 131, 153, 199 };
            Guid g = new Guid(guidBytes);
            // The interface identifier is passed by reference because the interop signature
            // declares it that way; the connection point comes back through the out parameter.
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            // The field is assigned only after the lookup returns, so if FindConnectionPoint
            // throws, the provider stays in its "not connected" state and a later add tries again.
            m_ConnectionPoint = pCP;
            // A new list is made on each Init, so helpers from an earlier, released connection
            // never mix with the new one.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Subscribes a handler by giving it a dedicated sink helper registered on its own; the
        /// helper is created even when other events already have helpers, so each handler costs one
        /// Advise call and one cookie.
        /// </summary>
        public void add_UserEditorClose(_IGridEvents_UserEditorCloseEventHandler handler) {
            // The lock keeps Init, Advise and the list update from interleaving with another add,
            // remove or Dispose on the same provider.
            lock (this) {
                // True on the very first add and again after the last remove or a Dispose released
                // the connection point.
                if (m_ConnectionPoint == null) {
                    Init();
                }

                 _IGridEvents_SinkHelper helper;
                int cookie;
                helper =  new _IGridEvents_SinkHelper();
                // Advise runs before anything is recorded, so if it throws, the helper is dropped
                // and the list is left as it was.
                m_ConnectionPoint.Advise(helper, out cookie);
                // The cookie is kept on the helper because Unadvise in the remove accessors and in
                // ReleaseConnectionPoint needs it to cancel exactly this registration.
                helper.m_dwCookie = cookie;
                // Only this one delegate field is set on the helper; the remove accessors rely on
                // that, since they look at the matching field and skip helpers whose field is
                // null.
                helper.m_UserEditorCloseDelegate = handler;
                // The helper is added to the list only after a successful Advise, so every list
                // entry has a valid cookie.
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unsubscribes one registration of the given handler. Does nothing if no handler has been
        /// added, if all were removed, or if no helper holds an equal delegate for this event.
        /// </summary>
        public void remove_UserEditorClose(_IGridEvents_UserEditorCloseEventHandler handler) {
            lock (this) {
                // A null list means no connection point is held either, so there is nothing to
                // unadvise.
                if (m_aEventSinkHelpers == null) {
                    return;
                }

                // The count is read before any removal; the loop never runs past a removal because
                // it returns right after, so the stale bound is never used on a shortened list.
                int count = m_aEventSinkHelpers.Count;
                // The scan goes from the oldest helper to the newest, so when the same handler was
                // added twice the earliest registration is removed first.
                for (int index = 0; index < count; index++) {
                    _IGridEvents_SinkHelper helper = (_IGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                    // The null test skips helpers created for other events. Equals is delegate
                    // equality, so a new delegate built from the same method and target also
                    // matches.
                    if ((helper.m_UserEditorCloseDelegate != null) && (helper.m_UserEditorCloseDelegate.Equals(handler))) {
                        // The entry leaves the list before Unadvise, so if Unadvise throws, the
                        // list no longer refers to the helper.
                        m_aEventSinkHelpers.RemoveAt(index);
                        // Unadvise uses the cookie stored when the helper was advised, which
                        // cancels only this handler's connection and leaves the others advised.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // count is the size before RemoveAt, so 1 means the list is now empty. For
                        // example, with helpers for two events, removing one leaves count at 2
                        // here and the connection point stays.
                        if (count == 1) {
                            // Releasing the runtime callable wrapper lets go of the COM connection
                            // point once no sink uses it.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Returning right away means one call removes at most one registration,
                        // even when several helpers carry the same handler.
                        return;
                    }
                }

            }
        }

        /// <summary>
        /// Works like the other add accessors; the handler is stored in the helper's field for this
        /// event, which is the field remove_UserEditorOleEvent compares against.
        /// </summary>
        public void add_UserEditorOleEvent(_IGridEvents_UserEditorOleEventEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                 _IGridEvents_SinkHelper helper;
                int cookie;
                helper =  new _IGridEvents_SinkHelper();
                // Each call makes its own connection even if the same handler was added before, so
                // duplicates each hold a cookie.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_UserEditorOleEventDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Searches for a helper whose field for this event equals the handler; helpers made by
        /// other add accessors have this field null and are passed over.
        /// </summary>
        public void remove_UserEditorOleEvent(_IGridEvents_UserEditorOleEventEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers == null) {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++) {
                    _IGridEvents_SinkHelper helper = (_IGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((helper.m_UserEditorOleEventDelegate != null) && (helper.m_UserEditorOleEventDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // When this helper was the only entry, both shared fields go back to null,
                        // which makes the next add of any event call Init again.
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }

            }
        }

        /// <summary>
        /// Registers a focus change handler through a new helper and cookie; the connection point
        /// is found first if no other handler is currently registered.
        /// </summary>
        public void add_FocusChanged(_IGridEvents_FocusChangedEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                 _IGridEvents_SinkHelper helper;
                int cookie;
                helper =  new _IGridEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The cookie is set before the delegate, but both assignments finish under the
                // lock before any other accessor can see the helper in the list.
                helper.m_FocusChangedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Finds and unregisters the earliest helper carrying an equal handler for this event;
        /// calls made when nothing is registered return at once.
        /// </summary>
        public void remove_FocusChanged(_IGridEvents_FocusChangedEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers == null) {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++) {
                    _IGridEvents_SinkHelper helper = (_IGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((helper.m_FocusChangedDelegate != null) && (helper.m_FocusChangedDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        // Cancels the registration only after the entry left the list; other
                        // helpers, for this event or others, stay connected.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }

            }
        }

        /// <summary>
        /// Adds one more advised helper per call. Adding the same handler twice yields two helpers
        /// with two cookies, and two remove_ToolTip calls are then needed to remove both.
        /// </summary>
        public void add_ToolTip(_IGridEvents_ToolTipEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                 _IGridEvents_SinkHelper helper;
                int cookie;
                helper =  new _IGridEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ToolTipDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Each call removes at most one matching helper. Using the duplicate case from
        /// add_ToolTip, the first call removes index 0, the second finds the remaining copy at
        /// index 0 again.
        /// </summary>
        public void remove_ToolTip(_IGridEvents_ToolTipEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers == null) {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++) {
                    _IGridEvents_SinkHelper helper = (_IGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((helper.m_ToolTipDelegate != null) && (helper.m_ToolTipDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // Only the removal of the final helper of any event releases the
                        // connection point; removing a ToolTip handler while others remain leaves
                        // it held.
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }

            }
        }

        /// <summary>
        /// Registers an edit-open handler on its own helper; shares the lazily found connection
        /// point with every other event accessor.
        /// </summary>
        public void add_EditOpen(_IGridEvents_EditOpenEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                 _IGridEvents_SinkHelper helper;
                int cookie;
                helper =  new _IGridEvents_SinkHelper();
                // If Init has just run, this is the first Advise on the freshly found connection
                // point.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_EditOpenDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Returns quietly when the list is null; otherwise compares each helper's edit-open
        /// delegate with the handler in insertion order.
        /// </summary>
        public void remove_EditOpen(_IGridEvents_EditOpenEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers == null) {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++) {
                    _IGridEvents_SinkHelper helper = (_IGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                    // A helper carrying a null delegate for this event is skipped before Equals is
                    // called, which avoids calling a method on null.
                    if ((helper.m_EditOpenDelegate != null) && (helper.m_EditOpenDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }

            }
        }

        /// <summary>
        /// Same subscription steps as the other add accessors, storing the handler in the helper's
        /// edit-close field.
        /// </summary>
        public void add_EditClose(_IGridEvents_EditCloseEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                 _IGridEvents_SinkHelper helper;
                int cookie;
                helper =  new _IGridEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_EditCloseDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Undoes one add_EditClose for an equal handler; if the handler was never added for this
        /// event, the list and connection point are untouched.
        /// </summary>
        public void remove_EditClose(_IGridEvents_EditCloseEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers == null) {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++) {
                    _IGridEvents_SinkHelper helper = (_IGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((helper.m_EditCloseDelegate != null) && (helper.m_EditCloseDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // Example: after add_EditOpen and add_EditClose the list holds two
                        // helpers; removing the EditClose handler sees count 2 and keeps the
                        // connection point, and removing the EditOpen handler afterwards sees
                        // count 1 and releases it.
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }

            }
        }

        /// <summary>
        /// Subscribes a drag-over handler; each call, including repeats for the same handler,
        /// yields a fresh helper.
        /// </summary>
        public void add_OLEDragOver(_IGridEvents_OLEDragOverEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                 _IGridEvents_SinkHelper helper;
                int cookie;
                helper =  new _IGridEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The handler is placed only in the drag-over field, leaving the helper's other
                // event fields unset.
                helper.m_OLEDragOverDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Looks up the first helper whose drag-over delegate equals the handler, unregisters it
        /// and drops it from the list.
        /// </summary>
        public void remove_OLEDragOver(_IGridEvents_OLEDragOverEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers == null) {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++) {
                    _IGridEvents_SinkHelper helper = (_IGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((helper.m_OLEDragOverDelegate != null) && (helper.m_OLEDragOverDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        // The cookie passed here is the one stored by add_OLEDragOver for this
                        // very helper.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }

            }
        }

        /// <summary>
        /// Registers a drop handler on a new helper; Init runs first when no connection point is
        /// held.
        /// </summary>
        public void add_OLEDragDrop(_IGridEvents_OLEDragDropEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                 _IGridEvents_SinkHelper helper;
                int cookie;
                helper =  new _IGridEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OLEDragDropDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes the earliest matching drop registration; on an empty provider it returns without
        /// touching the connection point.
        /// </summary>
        public void remove_OLEDragDrop(_IGridEvents_OLEDragDropEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers == null) {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++) {
                    _IGridEvents_SinkHelper helper = (_IGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((helper.m_OLEDragDropDelegate != null) && (helper.m_OLEDragDropDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // Tearing down the connection point here keeps it from being held when no
                        // handler of any kind remains.
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }

            }
        }

        /// <summary>
        /// Registers a start-drag handler through a separately advised helper stored in the shared
        /// list.
        /// </summary>
        public void add_OLEStartDrag(_IGridEvents_OLEStartDragEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                 _IGridEvents_SinkHelper helper;
                int cookie;
                helper =  new _IGridEvents_SinkHelper();
                // Advise hands the helper to the connection point as the sink object and returns
                // the cookie that identifies this registration.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OLEStartDragDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Finds the first helper with an equal start-drag delegate; a handler added for a
        /// different event never matches, even if it is the same method.
        /// </summary>
        public void remove_OLEStartDrag(_IGridEvents_OLEStartDragEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers == null) {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++) {
                    _IGridEvents_SinkHelper helper = (_IGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                    // Matching is per event field, so the same delegate subscribed to two events
                    // is removed from each only by that event's own remove accessor.
                    if ((helper.m_OLEStartDragDelegate != null) && (helper.m_OLEStartDragDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }

            }
        }

        /// <summary>
        /// Subscribes a complete-drag handler using the same lazy connection lookup and per-handler
        /// helper as every add accessor here.
        /// </summary>
        public void add_OLECompleteDrag(_IGridEvents_OLECompleteDragEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                 _IGridEvents_SinkHelper helper;
                int cookie;
                helper =  new _IGridEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OLECompleteDragDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unregisters the first complete-drag helper equal to the handler; unmatched handlers are
        /// ignored without error.
        /// </summary>
        public void remove_OLECompleteDrag(_IGridEvents_OLECompleteDragEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers == null) {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++) {
                    _IGridEvents_SinkHelper helper = (_IGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((helper.m_OLECompleteDragDelegate != null) && (helper.m_OLECompleteDragDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        // Unadvise is called while the lock is still held, so no add can reuse or
                        // release the connection point at the same time.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }

            }
        }

        /// <summary>
        /// Registers a give-feedback handler; the new helper is appended at the end of the list.
        /// </summary>
        public void add_OLEGiveFeedback(_IGridEvents_OLEGiveFeedbackEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                 _IGridEvents_SinkHelper helper;
                int cookie;
                helper =  new _IGridEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // After this assignment the helper holds exactly one handler, the one given to
                // this call.
                helper.m_OLEGiveFeedbackDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Walks the list for the first helper whose give-feedback delegate equals the handler and
        /// removes just that one.
        /// </summary>
        public void remove_OLEGiveFeedback(_IGridEvents_OLEGiveFeedbackEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers == null) {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++) {
                    _IGridEvents_SinkHelper helper = (_IGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((helper.m_OLEGiveFeedbackDelegate != null) && (helper.m_OLEGiveFeedbackDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // If the list held only this helper, the connection point is released and
                        // both shared fields are nulled before returning.
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }

            }
        }

        /// <summary>
        /// Registers a set-data handler on its own helper and cookie.
        /// </summary>
        public void add_OLESetData(_IGridEvents_OLESetDataEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                 _IGridEvents_SinkHelper helper;
                int cookie;
                helper =  new _IGridEvents_SinkHelper();
                // When the connection point was just released by a final remove, Init before this
                // line has found a new one, so Advise never runs on a released object.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OLESetDataDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes one set-data registration equal to the handler; the null-list check covers the
        /// case where every handler was already removed.
        /// </summary>
        public void remove_OLESetData(_IGridEvents_OLESetDataEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers == null) {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++) {
                    _IGridEvents_SinkHelper helper = (_IGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((helper.m_OLESetDataDelegate != null) && (helper.m_OLESetDataDelegate.Equals(handler))) {
                        // RemoveAt shifts later entries down, which is harmless here because the
                        // method returns before reading the list again.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }

            }
        }

        /// <summary>
        /// Subscribes a sort handler; repeated subscriptions stack up as separate helpers.
        /// </summary>
        public void add_Sort(_IGridEvents_SortEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                 _IGridEvents_SinkHelper helper;
                int cookie;
                helper =  new _IGridEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Stored in the sort field, which is the only field remove_Sort inspects.
                helper.m_SortDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Takes out the earliest helper whose sort delegate equals the handler and cancels its
        /// connection.
        /// </summary>
        public void remove_Sort(_IGridEvents_SortEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers == null) {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++) {
                    _IGridEvents_SinkHelper helper = (_IGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((helper.m_SortDelegate != null) && (helper.m_SortDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // With three helpers registered, removing one sees count 3 here and keeps
                        // the connection point; only the removal that starts from a single entry
                        // releases it.
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }

            }
        }

        /// <summary>
        /// Registers a scroll-button-click handler via a new, separately advised helper.
        /// </summary>
        public void add_ScrollButtonClick(_IGridEvents_ScrollButtonClickEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                 _IGridEvents_SinkHelper helper;
                int cookie;
                helper =  new _IGridEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ScrollButtonClickDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unregisters one scroll-button-click subscription matching the handler by delegate
        /// equality; returns silently when none matches.
        /// </summary>
        public void remove_ScrollButtonClick(_IGridEvents_ScrollButtonClickEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers == null) {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++) {
                    _IGridEvents_SinkHelper helper = (_IGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((helper.m_ScrollButtonClickDelegate != null) && (helper.m_ScrollButtonClickDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        // The connection of this helper is cancelled, while helpers that happen to
                        // carry the same handler for other events stay advised.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }

            }
        }

        /// <summary>
        /// Adds an anchor-click handler on its own helper, finding the connection point first when
        /// none is held.
        /// </summary>
        public void add_AnchorClick(_IGridEvents_AnchorClickEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                 _IGridEvents_SinkHelper helper;
                int cookie;
                helper =  new _IGridEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_AnchorClickDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes the first helper whose anchor-click delegate equals the handler.
        /// </summary>
        public void remove_AnchorClick(_IGridEvents_AnchorClickEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers == null) {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++) {
                    _IGridEvents_SinkHelper helper = (_IGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((helper.m_AnchorClickDelegate != null) && (helper.m_AnchorClickDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // Only reached when the removed helper was the last entry; from then on
                        // the remove accessors return early until an add runs again.
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }

            }
        }

        /// <summary>
        /// Registers a key-down handler as its own advised helper.
        /// </summary>
        public void add_KeyDown(_IGridEvents_KeyDownEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                 _IGridEvents_SinkHelper helper;
                int cookie;
                helper =  new _IGridEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The helper is fully set up before it is added to the list, so the remove
                // accessors never see an entry without a cookie.
                helper.m_KeyDownDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Example: with list [Click helper, KeyDown helper], index 0 is skipped because its
        /// key-down field is null, index 1 matches, is removed and unadvised, and the Click helper
        /// remains connected.
        /// </summary>
        public void remove_KeyDown(_IGridEvents_KeyDownEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers == null) {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++) {
                    _IGridEvents_SinkHelper helper = (_IGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((helper.m_KeyDownDelegate != null) && (helper.m_KeyDownDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        // The matched helper's own cookie is used, not its position in the list.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }

            }
        }

        /// <summary>
        /// Registers a key-up handler through a newly advised helper appended to the list.
        /// </summary>
        public void add_KeyUp(_IGridEvents_KeyUpEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                 _IGridEvents_SinkHelper helper;
                int cookie;
                helper =  new _IGridEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_KeyUpDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unregisters the earliest key-up helper equal to the handler; nothing changes if the
        /// handler is absent.
        /// </summary>
        public void remove_KeyUp(_IGridEvents_KeyUpEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers == null) {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++) {
                    _IGridEvents_SinkHelper helper = (_IGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((helper.m_KeyUpDelegate != null) && (helper.m_KeyUpDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // The pre-removal count decides the release, so the list is empty whenever
                        // this branch runs.
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }

            }
        }

        /// <summary>
        /// Subscribes a key-press handler with its own helper and cookie.
        /// </summary>
        public void add_KeyPress(_IGridEvents_KeyPressEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                 _IGridEvents_SinkHelper helper;
                int cookie;
                helper =  new _IGridEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_KeyPressDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Finds the first helper whose key-press delegate equals the handler, removes it from the
        /// list and cancels its connection.
        /// </summary>
        public void remove_KeyPress(_IGridEvents_KeyPressEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers == null) {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++) {
                    _IGridEvents_SinkHelper helper = (_IGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((helper.m_KeyPressDelegate != null) && (helper.m_KeyPressDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // Releasing here rather than waiting for Dispose frees the connection
                        // point as soon as no handler of any event is left.
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }

            }
        }

        /// <summary>
        /// Registers a click handler by advising a new helper on the shared connection point.
        /// </summary>
        public void add_Click(_IGridEvents_ClickEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                 _IGridEvents_SinkHelper helper;
                int cookie;
                helper =  new _IGridEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the click field is filled, so remove_Click is the sole accessor able to
                // match this helper.
                helper.m_ClickDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes one click registration equal to the handler; if it was added twice, one copy
        /// stays connected.
        /// </summary>
        public void remove_Click(_IGridEvents_ClickEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers == null) {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++) {
                    _IGridEvents_SinkHelper helper = (_IGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((helper.m_ClickDelegate != null) && (helper.m_ClickDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // Example: add_Click once, then remove_Click: count is 1, the helper is
                        // unadvised, the connection point is released and both fields are null, so
                        // a new add_Click calls Init again.
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }

            }
        }

        /// <summary>
        /// Registers a mouse-move handler through a separately advised helper.
        /// </summary>
        public void add_MouseMove(_IGridEvents_MouseMoveEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                 _IGridEvents_SinkHelper helper;
                int cookie;
                helper =  new _IGridEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_MouseMoveDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Scans the helpers from oldest to newest; those made for other events have a null
        /// mouse-move field and are skipped.
        /// </summary>
        public void remove_MouseMove(_IGridEvents_MouseMoveEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers == null) {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++) {
                    _IGridEvents_SinkHelper helper = (_IGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((helper.m_MouseMoveDelegate != null) && (helper.m_MouseMoveDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        // Cancels this helper's connection using the cookie returned by its own
                        // Advise call.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }

            }
        }

        /// <summary>
        /// Subscribes a mouse-down handler with a new helper and cookie.
        /// </summary>
        public void add_MouseDown(_IGridEvents_MouseDownEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                 _IGridEvents_SinkHelper helper;
                int cookie;
                helper =  new _IGridEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_MouseDownDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes the earliest helper whose mouse-down delegate equals the handler and returns at
        /// once.
        /// </summary>
        public void remove_MouseDown(_IGridEvents_MouseDownEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers == null) {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++) {
                    _IGridEvents_SinkHelper helper = (_IGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((helper.m_MouseDownDelegate != null) && (helper.m_MouseDownDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // Releasing also drops the helper list, so no stale helpers remain once
                        // the last registration is gone.
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }

            }
        }

        /// <summary>
        /// Registers a mouse-up handler on its own helper; Init runs first if the connection point
        /// is null.
        /// </summary>
        public void add_MouseUp(_IGridEvents_MouseUpEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                 _IGridEvents_SinkHelper helper;
                int cookie;
                helper =  new _IGridEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_MouseUpDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unregisters one mouse-up subscription matching the handler; a call with nothing
        /// registered is a no-op.
        /// </summary>
        public void remove_MouseUp(_IGridEvents_MouseUpEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers == null) {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++) {
                    _IGridEvents_SinkHelper helper = (_IGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((helper.m_MouseUpDelegate != null) && (helper.m_MouseUpDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        // The entry is already out of the list before this call, so the list
                        // reflects the removal even if Unadvise throws.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }

            }
        }

        /// <summary>
        /// Adds a double-click handler by creating and advising a new helper.
        /// </summary>
        public void add_DblClick(_IGridEvents_DblClickEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                 _IGridEvents_SinkHelper helper;
                int cookie;
                helper =  new _IGridEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_DblClickDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes the first helper whose double-click delegate equals the handler.
        /// </summary>
        public void remove_DblClick(_IGridEvents_DblClickEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers == null) {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++) {
                    _IGridEvents_SinkHelper helper = (_IGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((helper.m_DblClickDelegate != null) && (helper.m_DblClickDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // The release path is shared by all remove accessors: whichever removes
                        // the final helper frees the connection point, whatever event it served.
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }

            }
        }

        /// <summary>
        /// Registers an add-item handler on its own advised helper.
        /// </summary>
        public void add_AddItem(_IGridEvents_AddItemEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                 _IGridEvents_SinkHelper helper;
                int cookie;
                helper =  new _IGridEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_AddItemDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Finds the earliest helper with an equal add-item delegate and unregisters it.
        /// </summary>
        public void remove_AddItem(_IGridEvents_AddItemEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers == null) {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++) {
                    _IGridEvents_SinkHelper helper = (_IGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((helper.m_AddItemDelegate != null) && (helper.m_AddItemDelegate.Equals(handler))) {
                        // Removing by index keeps the order of the other helpers intact.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }

            }
        }

        /// <summary>
        /// Registers a remove-item handler through a newly advised helper.
        /// </summary>
        public void add_RemoveItem(_IGridEvents_RemoveItemEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                 _IGridEvents_SinkHelper helper;
                int cookie;
                helper =  new _IGridEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_RemoveItemDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unregisters the first helper whose remove-item delegate equals the handler; other
        /// helpers are untouched.
        /// </summary>
        public void remove_RemoveItem(_IGridEvents_RemoveItemEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers == null) {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++) {
                    _IGridEvents_SinkHelper helper = (_IGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((helper.m_RemoveItemDelegate != null) && (helper.m_RemoveItemDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // Only an emptied list triggers release; otherwise the connection point
                        // stays for the remaining helpers.
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }

            }
        }

        /// <summary>
        /// Subscribes a column-click handler via a new helper and cookie.
        /// </summary>
        public void add_ColumnClick(_IGridEvents_ColumnClickEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                 _IGridEvents_SinkHelper helper;
                int cookie;
                helper =  new _IGridEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ColumnClickDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes one column-click registration equal to the handler, or returns without change if
        /// there is none.
        /// </summary>
        public void remove_ColumnClick(_IGridEvents_ColumnClickEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers == null) {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++) {
                    _IGridEvents_SinkHelper helper = (_IGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((helper.m_ColumnClickDelegate != null) && (helper.m_ColumnClickDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        // Each helper has its own registration, so unadvising this one has no
                        // effect on other column-click handlers.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }

            }
        }

        /// <summary>
        /// Registers a cell-image-click handler on a new advised helper.
        /// </summary>
        public void add_CellImageClick(_IGridEvents_CellImageClickEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                 _IGridEvents_SinkHelper helper;
                int cookie;
                helper =  new _IGridEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_CellImageClickDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes the earliest helper whose cell-image-click delegate equals the handler.
        /// </summary>
        public void remove_CellImageClick(_IGridEvents_CellImageClickEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers == null) {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++) {
                    _IGridEvents_SinkHelper helper = (_IGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((helper.m_CellImageClickDelegate != null) && (helper.m_CellImageClickDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // The single-entry case hands the connection point back and resets the
                        // provider to its initial state.
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }

            }
        }

        /// <summary>
        /// Registers a cell-state-changed handler through its own helper.
        /// </summary>
        public void add_CellStateChanged(_IGridEvents_CellStateChangedEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                 _IGridEvents_SinkHelper helper;
                int cookie;
                helper =  new _IGridEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The handler goes into the cell-state-changed field, the one
                // remove_CellStateChanged compares.
                helper.m_CellStateChangedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Finds and removes the first helper with an equal cell-state-changed delegate, then
        /// cancels its connection.
        /// </summary>
        public void remove_CellStateChanged(_IGridEvents_CellStateChangedEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers == null) {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++) {
                    _IGridEvents_SinkHelper helper = (_IGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((helper.m_CellStateChangedDelegate != null) && (helper.m_CellStateChangedDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // The count here still includes the helper just removed, so 1 means it was
                        // the last.
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }

            }
        }

        /// <summary>
        /// Adds a selection-changed handler on a new, separately advised helper.
        /// </summary>
        public void add_SelectionChanged(_IGridEvents_SelectionChangedEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                 _IGridEvents_SinkHelper helper;
                int cookie;
                helper =  new _IGridEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_SelectionChangedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unregisters one selection-changed subscription equal to the handler; returns early if
        /// the provider has no helpers.
        /// </summary>
        public void remove_SelectionChanged(_IGridEvents_SelectionChangedEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers == null) {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++) {
                    _IGridEvents_SinkHelper helper = (_IGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((helper.m_SelectionChangedDelegate != null) && (helper.m_SelectionChangedDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        // The cookie ties this call to exactly one Advise made by
                        // add_SelectionChanged.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }

            }
        }

        /// <summary>
        /// Registers an add-column handler through a new helper and cookie.
        /// </summary>
        public void add_AddColumn(_IGridEvents_AddColumnEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                 _IGridEvents_SinkHelper helper;
                int cookie;
                helper =  new _IGridEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_AddColumnDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes the earliest helper whose add-column delegate equals the handler.
        /// </summary>
        public void remove_AddColumn(_IGridEvents_AddColumnEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers == null) {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++) {
                    _IGridEvents_SinkHelper helper = (_IGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((helper.m_AddColumnDelegate != null) && (helper.m_AddColumnDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // When this was the only helper, the connection point is released and the
                        // shared fields are cleared.
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }

            }
        }

        /// <summary>
        /// Subscribes a remove-column handler on its own helper, finding the connection point first
        /// if needed.
        /// </summary>
        public void add_RemoveColumn(_IGridEvents_RemoveColumnEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                 _IGridEvents_SinkHelper helper;
                int cookie;
                helper =  new _IGridEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_RemoveColumnDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unregisters the first remove-column helper equal to the handler; absent handlers cause
        /// no change.
        /// </summary>
        public void remove_RemoveColumn(_IGridEvents_RemoveColumnEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers == null) {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++) {
                    _IGridEvents_SinkHelper helper = (_IGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((helper.m_RemoveColumnDelegate != null) && (helper.m_RemoveColumnDelegate.Equals(handler))) {
                        // Entries are removed one at a time, so a handler added several times
                        // needs as many remove calls.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }

            }
        }

        /// <summary>
        /// Registers an oversize-changed handler through a newly advised helper.
        /// </summary>
        public void add_OversizeChanged(_IGridEvents_OversizeChangedEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                 _IGridEvents_SinkHelper helper;
                int cookie;
                helper =  new _IGridEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OversizeChangedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Finds the first helper whose oversize-changed delegate equals the handler and
        /// unregisters it.
        /// </summary>
        public void remove_OversizeChanged(_IGridEvents_OversizeChangedEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers == null) {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++) {
                    _IGridEvents_SinkHelper helper = (_IGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((helper.m_OversizeChangedDelegate != null) && (helper.m_OversizeChangedDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // Release happens only when no helper of any event remains after this
                        // removal.
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }

            }
        }

        /// <summary>
        /// Adds an offset-changed handler by advising a new helper.
        /// </summary>
        public void add_OffsetChanged(_IGridEvents_OffsetChangedEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                 _IGridEvents_SinkHelper helper;
                int cookie;
                helper =  new _IGridEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OffsetChangedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes one offset-changed registration equal to the handler; does nothing if none
        /// matches.
        /// </summary>
        public void remove_OffsetChanged(_IGridEvents_OffsetChangedEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers == null) {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++) {
                    _IGridEvents_SinkHelper helper = (_IGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((helper.m_OffsetChangedDelegate != null) && (helper.m_OffsetChangedDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        // Cancels the registration for this helper alone, leaving any other
                        // offset-changed handlers connected.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }

            }
        }

        /// <summary>
        /// Registers a right-click handler on its own helper and cookie.
        /// </summary>
        public void add_RClick(_IGridEvents_RClickEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                 _IGridEvents_SinkHelper helper;
                int cookie;
                helper =  new _IGridEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_RClickDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes the earliest helper whose right-click delegate equals the handler.
        /// </summary>
        public void remove_RClick(_IGridEvents_RClickEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers == null) {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++) {
                    _IGridEvents_SinkHelper helper = (_IGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((helper.m_RClickDelegate != null) && (helper.m_RClickDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // A last removal releases the connection point; a later add_RClick would
                        // look it up again through Init.
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }

            }
        }

        /// <summary>
        /// Subscribes a format-column handler through a newly advised helper.
        /// </summary>
        public void add_FormatColumn(_IGridEvents_FormatColumnEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                 _IGridEvents_SinkHelper helper;
                int cookie;
                helper =  new _IGridEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_FormatColumnDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unregisters the first helper with an equal format-column delegate; returns early when
        /// the list is null.
        /// </summary>
        public void remove_FormatColumn(_IGridEvents_FormatColumnEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers == null) {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++) {
                    _IGridEvents_SinkHelper helper = (_IGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((helper.m_FormatColumnDelegate != null) && (helper.m_FormatColumnDelegate.Equals(handler))) {
                        // The list shrinks by exactly one entry per successful call.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }

            }
        }

        /// <summary>
        /// Registers a before-expand-item handler on a new helper.
        /// </summary>
        public void add_BeforeExpandItem(_IGridEvents_BeforeExpandItemEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                 _IGridEvents_SinkHelper helper;
                int cookie;
                helper =  new _IGridEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_BeforeExpandItemDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Finds the earliest helper whose before-expand-item delegate equals the handler and
        /// removes it.
        /// </summary>
        public void remove_BeforeExpandItem(_IGridEvents_BeforeExpandItemEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers == null) {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++) {
                    _IGridEvents_SinkHelper helper = (_IGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((helper.m_BeforeExpandItemDelegate != null) && (helper.m_BeforeExpandItemDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // If the removed helper was the only one, both the connection point and
                        // the list are dropped.
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }

            }
        }

        /// <summary>
        /// Adds an after-expand-item handler via a new, separately advised helper.
        /// </summary>
        public void add_AfterExpandItem(_IGridEvents_AfterExpandItemEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                 _IGridEvents_SinkHelper helper;
                int cookie;
                helper =  new _IGridEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_AfterExpandItemDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes one after-expand-item registration equal to the handler.
        /// </summary>
        public void remove_AfterExpandItem(_IGridEvents_AfterExpandItemEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers == null) {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++) {
                    _IGridEvents_SinkHelper helper = (_IGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((helper.m_AfterExpandItemDelegate != null) && (helper.m_AfterExpandItemDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        // Uses the cookie saved on the helper at add time to cancel just this
                        // connection.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }

            }
        }

        /// <summary>
        /// Registers an item OLE event handler through its own helper and cookie.
        /// </summary>
        public void add_ItemOleEvent(_IGridEvents_ItemOleEventEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                 _IGridEvents_SinkHelper helper;
                int cookie;
                helper =  new _IGridEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ItemOleEventDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes the first helper whose item OLE event delegate equals the handler; unmatched
        /// calls are ignored.
        /// </summary>
        public void remove_ItemOleEvent(_IGridEvents_ItemOleEventEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers == null) {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++) {
                    _IGridEvents_SinkHelper helper = (_IGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((helper.m_ItemOleEventDelegate != null) && (helper.m_ItemOleEventDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // Only an emptied list leads to release, whichever event's handler was
                        // removed last.
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }

            }
        }

        /// <summary>
        /// Subscribes a hyperlink-click handler on a newly advised helper.
        /// </summary>
        public void add_HyperLinkClick(_IGridEvents_HyperLinkClickEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                 _IGridEvents_SinkHelper helper;
                int cookie;
                helper =  new _IGridEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_HyperLinkClickDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unregisters the earliest helper with an equal hyperlink-click delegate.
        /// </summary>
        public void remove_HyperLinkClick(_IGridEvents_HyperLinkClickEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers == null) {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++) {
                    _IGridEvents_SinkHelper helper = (_IGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((helper.m_HyperLinkClickDelegate != null) && (helper.m_HyperLinkClickDelegate.Equals(handler))) {
                        // The entry is removed before the connection is cancelled, matching the
                        // order used by every remove accessor.
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }

            }
        }

        /// <summary>
        /// Registers an edit handler through a new helper; this is separate from the edit-open and
        /// edit-close registrations.
        /// </summary>
        public void add_Edit(_IGridEvents_EditEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                 _IGridEvents_SinkHelper helper;
                int cookie;
                helper =  new _IGridEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_EditDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes one helper whose edit delegate equals the handler; helpers for edit-open or
        /// edit-close have this field null and are skipped.
        /// </summary>
        public void remove_Edit(_IGridEvents_EditEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers == null) {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++) {
                    _IGridEvents_SinkHelper helper = (_IGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((helper.m_EditDelegate != null) && (helper.m_EditDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // Releases the connection point only when this was the last helper left.
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }

            }
        }

        /// <summary>
        /// Adds a button-click handler by advising a new helper.
        /// </summary>
        public void add_ButtonClick(_IGridEvents_ButtonClickEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                 _IGridEvents_SinkHelper helper;
                int cookie;
                helper =  new _IGridEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ButtonClickDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Finds the first helper with an equal button-click delegate, unregisters it and returns.
        /// </summary>
        public void remove_ButtonClick(_IGridEvents_ButtonClickEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers == null) {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++) {
                    _IGridEvents_SinkHelper helper = (_IGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((helper.m_ButtonClickDelegate != null) && (helper.m_ButtonClickDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        // The cancelled registration is the one created by the matching
                        // add_ButtonClick call.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }

            }
        }

        /// <summary>
        /// Registers a change handler on its own helper and cookie.
        /// </summary>
        public void add_Change(_IGridEvents_ChangeEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                 _IGridEvents_SinkHelper helper;
                int cookie;
                helper =  new _IGridEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ChangeDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes the earliest change helper equal to the handler, or returns without change if
        /// there is none.
        /// </summary>
        public void remove_Change(_IGridEvents_ChangeEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers == null) {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++) {
                    _IGridEvents_SinkHelper helper = (_IGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((helper.m_ChangeDelegate != null) && (helper.m_ChangeDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // The single-entry case empties the provider, after which the remove
                        // accessors return early until a new add.
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }

            }
        }

        /// <summary>
        /// Subscribes an error handler through a newly advised helper.
        /// </summary>
        public void add_Error(_IGridEvents_ErrorEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                 _IGridEvents_SinkHelper helper;
                int cookie;
                helper =  new _IGridEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ErrorDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unregisters one error subscription whose delegate equals the handler.
        /// </summary>
        public void remove_Error(_IGridEvents_ErrorEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers == null) {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++) {
                    _IGridEvents_SinkHelper helper = (_IGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((helper.m_ErrorDelegate != null) && (helper.m_ErrorDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        // Only this helper's connection is cancelled; any other error handlers
                        // keep their own cookies.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }

            }
        }

        /// <summary>
        /// Registers a validate-value handler on a new helper, finding the connection point first
        /// when none is held.
        /// </summary>
        public void add_ValidateValue(_IGridEvents_ValidateValueEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                 _IGridEvents_SinkHelper helper;
                int cookie;
                helper =  new _IGridEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ValidateValueDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes the first helper with an equal validate-value delegate.
        /// </summary>
        public void remove_ValidateValue(_IGridEvents_ValidateValueEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers == null) {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++) {
                    _IGridEvents_SinkHelper helper = (_IGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((helper.m_ValidateValueDelegate != null) && (helper.m_ValidateValueDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // When the list had a single entry, the connection point is released and
                        // both fields are cleared.
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }

            }
        }

        /// <summary>
        /// Adds a layout-changed handler by advising a new helper.
        /// </summary>
        public void add_LayoutChanged(_IGridEvents_LayoutChangedEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                 _IGridEvents_SinkHelper helper;
                int cookie;
                helper =  new _IGridEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_LayoutChangedDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Finds the earliest helper whose layout-changed delegate equals the handler and
        /// unregisters it.
        /// </summary>
        public void remove_LayoutChanged(_IGridEvents_LayoutChangedEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers == null) {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++) {
                    _IGridEvents_SinkHelper helper = (_IGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((helper.m_LayoutChangedDelegate != null) && (helper.m_LayoutChangedDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        // Cancels this helper's registration by its stored cookie.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }

            }
        }

        /// <summary>
        /// Registers a filter-change handler through its own helper and cookie.
        /// </summary>
        public void add_FilterChange(_IGridEvents_FilterChangeEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                 _IGridEvents_SinkHelper helper;
                int cookie;
                helper =  new _IGridEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_FilterChangeDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes one filter-change registration equal to the handler; returns at once when the
        /// provider holds no helpers.
        /// </summary>
        public void remove_FilterChange(_IGridEvents_FilterChangeEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers == null) {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++) {
                    _IGridEvents_SinkHelper helper = (_IGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((helper.m_FilterChangeDelegate != null) && (helper.m_FilterChangeDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // Reaching this branch leaves the provider as it was before any add.
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }

            }
        }

        /// <summary>
        /// Registers a user-editor-open handler on a new advised helper.
        /// </summary>
        public void add_UserEditorOpen(_IGridEvents_UserEditorOpenEventHandler handler) {
            lock (this) {
                if (m_ConnectionPoint == null) {
                    Init();
                }

                 _IGridEvents_SinkHelper helper;
                int cookie;
                helper =  new _IGridEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_UserEditorOpenDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes the first helper whose user-editor-open delegate equals the handler.
        /// </summary>
        public void remove_UserEditorOpen(_IGridEvents_UserEditorOpenEventHandler handler) {
            lock (this) {
                if (m_aEventSinkHelpers == null) {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++) {
                    _IGridEvents_SinkHelper helper = (_IGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((helper.m_UserEditorOpenDelegate != null) && (helper.m_UserEditorOpenDelegate.Equals(handler))) {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // As in every remove accessor, the final removal releases the connection
                        // point instead of leaving it held.
                        if (count == 1) {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }

            }
        }

        /// <summary>
        /// Stores the container only; no connection point is looked up until the first add accessor
        /// runs, so building a provider that never gets handlers costs no COM calls beyond the
        /// cast.
        /// </summary>
        public _IGridEvents_EventProvider (object connectionPointContainer) {
            // The cast throws InvalidCastException if the object does not implement the connection
            // point container interface, so a bad argument fails here rather than at the first
            // add.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)connectionPointContainer;
        }

        /// <summary>
        /// Cancels every registration still held and releases the connection point. The provider
        /// stays usable: a later add finds the null connection point and calls Init again.
        /// </summary>
        public void Dispose() {
            // Runs the same teardown whether zero or many helpers are registered; with none it
            // returns at once.
            ReleaseConnectionPoint();
            // Cleanup has already run, so the runtime is told not to finalize this object.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The finalization logic: unadvises every helper still connected and releases the
        /// connection point, as the last remove does.
        /// </summary>
        private void ReleaseConnectionPoint() {
            // Takes the same lock as the accessors, so teardown cannot interleave with an add or
            // remove in progress.
            lock (this) {
                // Null means no helpers are held, either because none were added, the last was
                // removed, or teardown already ran; calling it twice is harmless.
                if (m_ConnectionPoint == null) {
                    return;
                }
                // Each helper in the list has a cookie from a successful Advise, so every
                // remaining registration is cancelled in insertion order.
                foreach (_IGridEvents_SinkHelper helper in m_aEventSinkHelpers) {
                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                }
                // The connection point is released only after all its sinks are unadvised.
                Marshal.ReleaseComObject(m_ConnectionPoint);
                // Nulling both fields restores the initial state that the add accessors check
                // before calling Init.
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
}
