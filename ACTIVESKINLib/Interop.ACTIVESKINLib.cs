/*
 * Connects COM connection-point events raised by skin controls to .NET delegates. Each event
 * provider wraps an object cast to IConnectionPointContainer and looks up its connection point
 * only when the first handler is added. For every handler added, it creates a sink helper, advises
 * it to get a cookie and keeps it in a list. When the control fires an event, it calls that method
 * on every advised sink, and each sink forwards the call only to the one delegate it holds.
 * Removing the last handler, or running the button provider's finalizer or Dispose, unadvises the
 * sinks and releases the connection point; a later add looks it up again.
 */
using System;
using System.Runtime.InteropServices;


namespace ACTIVESKINLib {
    /// <summary>
    /// One instance is advised per handler added, so the control calls Click, Down and Up on every
    /// sink; only the sink whose matching delegate field is set passes the call on.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)] [ClassInterface(ClassInterfaceType.None)] public sealed class _ISkinButtonEvents_SinkHelper : _ISkinButtonEvents {
        public _ISkinButtonEvents_ClickEventHandler m_ClickDelegate;
        public _ISkinButtonEvents_DownEventHandler m_DownDelegate;
        public _ISkinButtonEvents_UpEventHandler m_UpDelegate;
        /// <summary>
        /// Cookie returned by Advise for this sink; the remove methods and the finalizer pass it to
        /// Unadvise to detach exactly this sink.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Does nothing when no Click handler was stored here, which is the usual case for a sink
        /// created by add_Down or add_Up.
        /// </summary>
        public void Click() {
            if (m_ClickDelegate != null) {
                m_ClickDelegate.Invoke();
                return;
            }
        }

        public void Down() {
            if (m_DownDelegate != null) {
                m_DownDelegate.Invoke();
                return;
            }
        }

        public void Up() {
            if (m_UpDelegate != null) {
                m_UpDelegate.Invoke();
                return;
            }
        }

        /// <summary>
        /// Every delegate starts null, and the add method that creates the sink then sets exactly
        /// one of them.
        /// </summary>
        internal _ISkinButtonEvents_SinkHelper() : base() {
            m_dwCookie = 0;
            m_ClickDelegate = null;
            m_DownDelegate = null;
            m_UpDelegate = null;
        }
    }

    internal sealed partial class _ISkinButtonEvents_EventProvider : _ISkinButtonEvents_Event, IDisposable {
        /// <summary>
        /// Set once by the constructor and kept for the provider's lifetime; Init uses it each time
        /// the connection point has to be looked up again.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds every advised sink across all three events; it is null before the first add and
        /// again after the last remove or the finalizer.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Non-null exactly while at least one sink is advised, or after Init has run; add tests it
        /// to decide whether Init is needed.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Looks up the connection point for the event interface identified by the 16-byte id, and
        /// starts an empty sink list.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            Guid tmpGuid = new Guid(new byte[] { 66, 141, 250, 83, 221, 44, 211, 17, 157, 208, 211, 205, 64, 120, 152, 42 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out tempConnectionPoint);
            // Assigned only after the lookup returns, so if FindConnectionPoint throws, the field
            // stays null and the next add runs Init again.
            this.m_ConnectionPoint = tempConnectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Adding the same handler twice creates two sinks and two advisements, so the handler then
        /// runs twice per event until it is removed twice.
        /// </summary>
        public void add_Click(_ISkinButtonEvents_ClickEventHandler handler) {
            // Locks the provider instance, so add, remove and the finalizer never change the
            // connection point or the list at the same time.
            System.Threading.Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint == null) {
                    Init();
                }
                _ISkinButtonEvents_SinkHelper tmpSinkHelper = new _ISkinButtonEvents_SinkHelper();
                int tmpCookie = 0;
                // The sink is advised before it is stored; if Advise throws, the sink is never
                // added to the list, and finally still releases the lock.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_ClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes only the first sink, in add order, whose Click delegate equals the handler; an
        /// unknown handler, or a call before any add, changes nothing.
        /// </summary>
        public void remove_Click(_ISkinButtonEvents_ClickEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (this.m_aEventSinkHelpers != null) {
                    // The count is read before removal, so a value of 1 means the list is empty
                    // once the match is removed. For example, with one Click and one Down sink,
                    // removing Click sees a count of 2 and keeps the connection.
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    for (int tmpIndex = 0; tmpIndex < tmpCount;  ++ tmpIndex) {
                        _ISkinButtonEvents_SinkHelper tmpSinkHelper = (_ISkinButtonEvents_SinkHelper) this.m_aEventSinkHelpers[tmpIndex];
                        if ((tmpSinkHelper.m_ClickDelegate != null) && tmpSinkHelper.m_ClickDelegate.Equals(handler)) {
                            // The sink leaves the list before Unadvise is called, so if Unadvise
                            // throws, the sink is no longer tracked.
                            this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // The count covers sinks of all three events, so the connection point
                            // is released only when no sink of any kind is left. Nulling both
                            // fields makes the next add call Init again.
                            if (tmpCount <= 1) {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Stops after one match; the loop bound is stale after RemoveAt, so
                            // continuing would misindex.
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Works like add_Click but stores the handler in the sink's Down field, so only Down calls
        /// reach it.
        /// </summary>
        public void add_Down(_ISkinButtonEvents_DownEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint == null) {
                    Init();
                }
                _ISkinButtonEvents_SinkHelper tmpSinkHelper = new _ISkinButtonEvents_SinkHelper();
                int tmpCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_DownDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Works like remove_Click but matches on the Down delegate; the release check still counts
        /// sinks of every event.
        /// </summary>
        public void remove_Down(_ISkinButtonEvents_DownEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (this.m_aEventSinkHelpers != null) {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    for (int tmpIndex = 0; tmpIndex < tmpCount;  ++ tmpIndex) {
                        _ISkinButtonEvents_SinkHelper tmpSinkHelper = (_ISkinButtonEvents_SinkHelper) this.m_aEventSinkHelpers[tmpIndex];
                        if ((tmpSinkHelper.m_DownDelegate != null) && tmpSinkHelper.m_DownDelegate.Equals(handler)) {
                            this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if (tmpCount <= 1) {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Works like add_Click but stores the handler in the sink's Up field.
        /// </summary>
        public void add_Up(_ISkinButtonEvents_UpEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint == null) {
                    Init();
                }
                _ISkinButtonEvents_SinkHelper tmpSinkHelper = new _ISkinButtonEvents_SinkHelper();
                int tmpCookie = 0;
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_UpDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Works like remove_Click but matches on the Up delegate; a Click or Down sink still in
        /// the list keeps the connection alive.
        /// </summary>
        public void remove_Up(_ISkinButtonEvents_UpEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (this.m_aEventSinkHelpers != null) {
                    int tmpCount = this.m_aEventSinkHelpers.Count;
                    for (int tmpIndex = 0; tmpIndex < tmpCount;  ++ tmpIndex) {
                        _ISkinButtonEvents_SinkHelper tmpSinkHelper = (_ISkinButtonEvents_SinkHelper) this.m_aEventSinkHelpers[tmpIndex];
                        if ((tmpSinkHelper.m_UpDelegate != null) && tmpSinkHelper.m_UpDelegate.Equals(handler)) {
                            this.m_aEventSinkHelpers.RemoveAt(tmpIndex);
                            this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if (tmpCount <= 1) {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Routes += and -= on the interface events to the add and remove methods, so each
        /// subscription through the interface creates or drops one sink.
        /// </summary>
        event _ISkinButtonEvents_ClickEventHandler _ISkinButtonEvents_Event.Click { add { add_Click(value); } remove { remove_Click(value); } }
        event _ISkinButtonEvents_DownEventHandler _ISkinButtonEvents_Event.Down { add { add_Down(value); } remove { remove_Down(value); } }
        event _ISkinButtonEvents_UpEventHandler _ISkinButtonEvents_Event.Up { add { add_Up(value); } remove { remove_Up(value); } }

        /// <summary>
        /// The cast throws InvalidCastException if the object does not implement
        /// IConnectionPointContainer; no connection point is looked up until the first add.
        /// </summary>
        public _ISkinButtonEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
        }

        ~_ISkinButtonEvents_EventProvider() {
            System.Threading.Monitor.Enter(this);
            try {
                // Every handler still added is unadvised and the connection point released; the
                // fields end null, as after the last remove, so a later add calls Init again.
                if (this.m_ConnectionPoint != null) {
                    // Each cookie still listed is unadvised in list order; an exception partway
                    // through skips the rest and the release, and goes to the empty catch.
                    foreach (_ISkinButtonEvents_SinkHelper tmpSinkHelper in this.m_aEventSinkHelpers) {
                        this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (Exception) {
                // The collector's thread also runs this, and an exception there ends the program.
            }
            finally {
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Calling Finalize through reflection dispatches to this class's finalizer, so the cleanup
        /// runs at once; SuppressFinalize then stops the collector from running it a second time.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Holds only the advise cookie; it declares no delegate fields.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)] [ClassInterface(ClassInterfaceType.None)] public sealed class _ISkinPanelEvents_SinkHelper : _ISkinPanelEvents {
        public int m_dwCookie;
        internal _ISkinPanelEvents_SinkHelper() : base() {
            m_dwCookie = 0;
        }
    }

    internal sealed partial class _ISkinPanelEvents_EventProvider : _ISkinPanelEvents_Event, IDisposable {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Looks up the panel event connection point in the same way as the button provider, by its
        /// own 16-byte interface id.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            Guid tmpGuid = new Guid(new byte[] { 72, 141, 250, 83, 221, 44, 211, 17, 157, 208, 211, 205, 64, 120, 152, 42 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out tempConnectionPoint);
            this.m_ConnectionPoint = tempConnectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Keeps the container cast to IConnectionPointContainer; the cast throws if the object
        /// does not implement that interface.
        /// </summary>
        public _ISkinPanelEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
        }

        /// <summary>
        /// Calls this instance's Finalize through reflection and then suppresses finalization, in
        /// the same way as the button provider's Dispose.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Holds only the advise cookie for the object dispatch event interface; it declares no
    /// delegate fields.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)] [ClassInterface(ClassInterfaceType.None)] public sealed class _ISkinObjectDispEvents_SinkHelper : _ISkinObjectDispEvents {
        public int m_dwCookie;
        internal _ISkinObjectDispEvents_SinkHelper() : base() {
            m_dwCookie = 0;
        }
    }

    internal sealed partial class _ISkinObjectDispEvents_EventProvider : _ISkinObjectDispEvents_Event, IDisposable {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Looks up the connection point for the object dispatch events by their 16-byte interface
        /// id, and starts an empty sink list.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            Guid tmpGuid = new Guid(new byte[] { 163, 155, 252, 108, 135, 254, 210, 17, 157, 207, 237, 41, 250, 254, 55, 29 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out tempConnectionPoint);
            this.m_ConnectionPoint = tempConnectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Stores the container for later Init calls; the cast fails with InvalidCastException on
        /// an object that does not implement IConnectionPointContainer.
        /// </summary>
        public _ISkinObjectDispEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
        }

        /// <summary>
        /// Runs Finalize through reflection on this instance and then suppresses finalization, in
        /// the same pattern as the other providers.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Holds only the advise cookie for the label event interface; it declares no delegate fields.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)] [ClassInterface(ClassInterfaceType.None)] public sealed class _ISkinLabelEvents_SinkHelper : _ISkinLabelEvents {
        public int m_dwCookie;
        internal _ISkinLabelEvents_SinkHelper() : base() {
            m_dwCookie = 0;
        }
    }

    internal sealed partial class _ISkinLabelEvents_EventProvider : _ISkinLabelEvents_Event, IDisposable {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Looks up the label event connection point by its own 16-byte interface id and starts an
        /// empty sink list.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            Guid tmpGuid = new Guid(new byte[] { 75, 141, 250, 83, 221, 44, 211, 17, 157, 208, 211, 205, 64, 120, 152, 42 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out tempConnectionPoint);
            this.m_ConnectionPoint = tempConnectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Keeps the container for Init; the cast throws if the object does not implement
        /// IConnectionPointContainer.
        /// </summary>
        public _ISkinLabelEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
        }

        /// <summary>
        /// Invokes this instance's Finalize through reflection and then suppresses finalization.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Forwards the twelve form events, each to its own delegate field; any event whose field is
    /// null is dropped without error.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)] [ClassInterface(ClassInterfaceType.None)] public sealed class _ISkinFormEvents_SinkHelper : _ISkinFormEvents {
        public _ISkinFormEvents_OnSkinNotifyEventHandler m_OnSkinNotifyDelegate;
        public _ISkinFormEvents_MouseInEventHandler m_MouseInDelegate;
        public _ISkinFormEvents_MouseOutEventHandler m_MouseOutDelegate;
        public _ISkinFormEvents_MouseHoverEventHandler m_MouseHoverDelegate;
        public _ISkinFormEvents_ClickEventHandler m_ClickDelegate;
        public _ISkinFormEvents_DblClickEventHandler m_DblClickDelegate;
        public _ISkinFormEvents_CalcSizePosEventHandler m_CalcSizePosDelegate;
        public _ISkinFormEvents_TickEventHandler m_TickDelegate;
        public _ISkinFormEvents_RenderEventHandler m_RenderDelegate;
        public _ISkinFormEvents_MouseDownEventHandler m_MouseDownDelegate;
        public _ISkinFormEvents_MouseUpEventHandler m_MouseUpDelegate;
        public _ISkinFormEvents_StateChangedEventHandler m_StateChangedDelegate;
        /// <summary>
        /// Cookie from Advise for this sink, kept for a later Unadvise call.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Passes both strings to the handler unchanged, class first and then event.
        /// </summary>
        public void OnSkinNotify(string skinClass, string skinEvent) {
            if (m_OnSkinNotifyDelegate != null) {
                m_OnSkinNotifyDelegate.Invoke(skinClass, skinEvent);
                return;
            }
        }

        /// <summary>
        /// The object, key state and coordinates are passed through as given, with x and y kept as
        /// 16-bit values; MouseOut, MouseHover, DblClick, MouseDown and MouseUp forward the same
        /// four arguments in the same way.
        /// </summary>
        public void MouseIn(SkinObject skObj, tagSkinKeys key, short x, short y) {
            if (m_MouseInDelegate != null) {
                m_MouseInDelegate.Invoke(skObj, key, x, y);
                return;
            }
        }

        public void MouseOut(SkinObject skObj, tagSkinKeys key, short x, short y) {
            if (m_MouseOutDelegate != null) {
                m_MouseOutDelegate.Invoke(skObj, key, x, y);
                return;
            }
        }

        public void MouseHover(SkinObject skObj, tagSkinKeys key, short x, short y) {
            if (m_MouseHoverDelegate != null) {
                m_MouseHoverDelegate.Invoke(skObj, key, x, y);
                return;
            }
        }

        /// <summary>
        /// Click, CalcSizePos, Tick and Render each pass only the skin object on to their handler.
        /// </summary>
        public void Click(SkinObject skObj) {
            if (m_ClickDelegate != null) {
                m_ClickDelegate.Invoke(skObj);
                return;
            }
        }

        public void DblClick(SkinObject skObj, tagSkinKeys key, short x, short y) {
            if (m_DblClickDelegate != null) {
                m_DblClickDelegate.Invoke(skObj, key, x, y);
                return;
            }
        }

        public void CalcSizePos(SkinObject skObj) {
            if (m_CalcSizePosDelegate != null) {
                m_CalcSizePosDelegate.Invoke(skObj);
                return;
            }
        }

        public void Tick(SkinObject skObj) {
            if (m_TickDelegate != null) {
                m_TickDelegate.Invoke(skObj);
                return;
            }
        }

        public void Render(SkinObject skObj) {
            if (m_RenderDelegate != null) {
                m_RenderDelegate.Invoke(skObj);
                return;
            }
        }

        public void MouseDown(SkinObject skObj, tagSkinKeys key, short x, short y) {
            if (m_MouseDownDelegate != null) {
                m_MouseDownDelegate.Invoke(skObj, key, x, y);
                return;
            }
        }

        public void MouseUp(SkinObject skObj, tagSkinKeys key, short x, short y) {
            if (m_MouseUpDelegate != null) {
                m_MouseUpDelegate.Invoke(skObj, key, x, y);
                return;
            }
        }

        /// <summary>
        /// The new and previous states are passed through unchanged, in the order state, prevState.
        /// </summary>
        public void StateChanged(SkinObject skObj, int state, int prevState) {
            if (m_StateChangedDelegate != null) {
                m_StateChangedDelegate.Invoke(skObj, state, prevState);
                return;
            }
        }

        /// <summary>
        /// All twelve delegates start null, so no event reaches a handler until one is assigned to
        /// its field.
        /// </summary>
        internal _ISkinFormEvents_SinkHelper() : base() {
            m_dwCookie = 0;
            m_OnSkinNotifyDelegate = null;
            m_MouseInDelegate = null;
            m_MouseOutDelegate = null;
            m_MouseHoverDelegate = null;
            m_ClickDelegate = null;
            m_DblClickDelegate = null;
            m_CalcSizePosDelegate = null;
            m_TickDelegate = null;
            m_RenderDelegate = null;
            m_MouseDownDelegate = null;
            m_MouseUpDelegate = null;
            m_StateChangedDelegate = null;
        }
    }
}
