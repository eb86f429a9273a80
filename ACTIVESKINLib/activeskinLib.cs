/*
 * Connects .NET delegates to COM connection-point events, and declares two imported COM
 * interfaces. Each event provider wraps an IConnectionPointContainer, finds its connection point
 * on the first handler add, and advises one sink helper per added handler. It records each
 * helper's cookie in a list that it shares across all of its events. Removing a handler unadvises
 * its helper, and when the list had only that helper the connection point is released and both
 * fields return to null. A finalizer or Dispose unadvises whatever is left, and a later add
 * connects again from scratch.
 */
namespace ACTIVESKINLib
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using Microsoft.Win32;
    using stdole;

    /// <summary>
    /// A sink that carries only the cookie field. ClassInterfaceType.None means COM clients see
    /// just the event interface it implements, not a generated class interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _ISkinSourceEvents_SinkHelper : _ISkinSourceEvents
    {
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise, needed later by Unadvise; it stays zero
        /// until a provider stores it.
        /// </summary>
        public int m_dwCookie;

        internal _ISkinSourceEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }

    } // End of class _ISkinSourceEvents_SinkHelper

    /// <summary>
    /// The object handed to the scroll bar's connection point: the COM source calls Change on it,
    /// and Change forwards to the one delegate this helper holds.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _ISkinScrollBarEvents_SinkHelper : _ISkinScrollBarEvents
    {
        /// <summary>
        /// Set by add_Change only after Advise has returned, and compared with Equals by
        /// remove_Change to find this helper again.
        /// </summary>
        public _ISkinScrollBarEvents_ChangeEventHandler m_ChangeDelegate;
        /// <summary>
        /// Cookie from Advise for this helper alone; each added handler gets its own helper and
        /// therefore its own cookie.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Called by the COM source when the event fires; invokes the stored delegate if one is
        /// set.
        /// </summary>
        public void Change()
        {
            // add_Change advises the helper before storing the delegate, so an event can arrive
            // while the field is still null; such an event is skipped instead of throwing.
            if (m_ChangeDelegate != null)
            {
                m_ChangeDelegate();
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly builds helpers; both fields start empty and are
        /// filled in by the provider.
        /// </summary>
        internal _ISkinScrollBarEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ChangeDelegate = null;
        }

    } // End of class _ISkinScrollBarEvents_SinkHelper







    /// <summary>
    /// Holds the container and the connection point for the source events. Init looks up the
    /// connection point and starts an empty helper list; the constructor itself makes no COM call.
    /// </summary>
    sealed class _ISkinSourceEvents_EventProvider
        : _ISkinSourceEvents_Event, IDisposable
    {

        /// <summary>
        /// Set once in the constructor and used only by Init to look up the connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Sink helpers now advised; null before Init has run.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Connection point found by Init; null means no connection is held.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Finds the connection point for one fixed interface id and creates a fresh, empty helper
        /// list, replacing any earlier list.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;

            // Guid(byte[]) needs exactly 16 bytes and reads the first three groups in
            // little-endian order, so the bytes are not the written form of the id.
            System.Guid tmp = new Guid(new byte[] { 0x88, 0xB7, 0xDE, 0x37, 0x9B, 0x2D, 0xD3, 0x11, 0x9D, 0xD0, 0xC4, 0x23, 0xE6, 0x54, 0x2E, 0x10 });
            // With the ComTypes declaration, a failing HRESULT from the lookup is raised as an
            // exception, and then neither field below is assigned.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pCP);
            m_ConnectionPoint = pCP;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        } // End of function Init



        /// <summary>
        /// The cast throws InvalidCastException if the object does not implement
        /// IConnectionPointContainer; no connection is made here.
        /// </summary>
        public _ISkinSourceEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        } // End of constructor


        /// <summary>
        /// C# code cannot call a finalizer directly, so this runs Object.Finalize through
        /// reflection, and the call dispatches virtually to the instance's most derived override.
        /// SuppressFinalize then keeps the collector from running finalization again.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        } // End of function Dispose

    } // End of class _ISkinSourceEvents_EventProvider






    /// <summary>
    /// Turns each of the form's COM events into a .NET event. Every add creates a separate sink
    /// helper and a separate Advise, so N added handlers mean N advisories on one connection point.
    /// All event kinds share one helper list and one connection point.
    /// </summary>
    sealed class _ISkinFormEvents_EventProvider
	    : _ISkinFormEvents_Event, IDisposable
    {

        /// <summary>
        /// Cast in the constructor and used by Init, which may run again after the connection has
        /// been released.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds helpers for every event kind together, so its count, not the count for any one
        /// event, decides when the connection point is released.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null before the first add and again after the last remove or finalization; each add
        /// checks it to decide whether to call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the form's connection point and resets the helper list; it runs only when no
        /// connection point is held, so no advised helper is dropped.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;

            // Sixteen bytes for Guid(byte[]); the first three groups are stored little-endian, so
            // the bytes differ from the written id.
            System.Guid tmp = new Guid(new byte[] { 0xC3, 0xE6, 0x2D, 0x97, 0x09, 0x8B, 0xD2, 0x11, 0xB6, 0x52, 0xA1, 0xFD, 0x6C, 0xC3, 0x42, 0x60 });
            // A failed lookup throws here, so the add that called Init fails and no helper is
            // created.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pCP);
            m_ConnectionPoint = pCP;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        } // End of function Init



        /// <summary>
        /// Subscribes one OnSkinNotify handler: connects if needed, advises a new helper, then
        /// stores the handler and the cookie in it and keeps the helper in the shared list.
        /// </summary>
        public void add_OnSkinNotify(_ISkinFormEvents_OnSkinNotifyEventHandler eventSink)
        {
            // One lock on the instance covers every add, every remove and the finalizer, because
            // all of them read and replace the same two fields.
            lock (this)
            {
                // True on the first add, and again after the last helper was removed and the
                // connection point released.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _ISkinFormEvents_SinkHelper tmp = new _ISkinFormEvents_SinkHelper();
                int dwCookie = 0;

                // If Advise throws, the helper is never added to the list, and the list keeps what
                // it held.
                m_ConnectionPoint.Advise(tmp, out dwCookie);
                tmp.m_dwCookie = dwCookie;
                // Only this one delegate field is set on the helper; the helper's other event
                // fields stay at their defaults.
                tmp.m_OnSkinNotifyDelegate = eventSink;

                // Adding the same handler twice leaves two helpers and two advisories, and each
                // one needs its own remove.
                m_aEventSinkHelpers.Add(tmp);
            }
        } // End of function add_OnSkinNotify



        /// <summary>
        /// Unsubscribes at most one matching helper per call. A handler that was never added, or a
        /// call after everything was released, changes nothing.
        /// </summary>
        public void remove_OnSkinNotify(_ISkinFormEvents_OnSkinNotifyEventHandler eventSink)
        {
            lock (this)
            {
                // Null before any add and after the last helper was removed, so there is nothing
                // to unadvise.
                if (m_aEventSinkHelpers != null)
                {
                    // Taken before RemoveAt, so it is the count including the helper about to be
                    // removed.
                    int cnt = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < cnt; i++)
                    {
                        _ISkinFormEvents_SinkHelper tmp = (_ISkinFormEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Helpers for other events sit in the same list with this field null, so
                        // the null check skips them. Delegate Equals compares the target and
                        // method lists.
                        if ((tmp.m_OnSkinNotifyDelegate != null) && tmp.m_OnSkinNotifyDelegate.Equals(eventSink))
                        {
                            // Taken out of the list before Unadvise, so if Unadvise throws the
                            // helper is already gone from the list.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            // The count was 1, so the list is now empty. Example: with handlers
                            // for Click and MouseIn, removing Click sees 2 and keeps the
                            // connection; removing MouseIn then sees 1 and releases it.
                            if (cnt == 1)
                            {
                                // Drops this wrapper's reference to the COM connection point; the
                                // next add runs Init and gets a fresh one.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // RemoveAt shifted the later items down one place and cnt is now
                            // stale, so the loop has to stop after one removal.
                            break;
                        }
                    }
                }
            }
        } // End of function remove_OnSkinNotify



        /// <summary>
        /// MouseIn counterpart of add_OnSkinNotify, with the handler stored in the helper's MouseIn
        /// field.
        /// </summary>
        public void add_MouseIn(_ISkinFormEvents_MouseInEventHandler eventSink)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _ISkinFormEvents_SinkHelper tmp = new _ISkinFormEvents_SinkHelper();
                int dwCookie = 0;

                // Each MouseIn handler gets its own advisory and cookie, even when a helper for
                // another event is already advised.
                m_ConnectionPoint.Advise(tmp, out dwCookie);
                tmp.m_dwCookie = dwCookie;
                tmp.m_MouseInDelegate = eventSink;

                m_aEventSinkHelpers.Add(tmp);
            }
        } // End of function add_MouseIn



        /// <summary>
        /// Finds the first helper whose MouseIn field equals the handler; helpers for other events
        /// are skipped by the null check.
        /// </summary>
        public void remove_MouseIn(_ISkinFormEvents_MouseInEventHandler eventSink)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < cnt; i++)
                    {
                        _ISkinFormEvents_SinkHelper tmp = (_ISkinFormEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((tmp.m_MouseInDelegate != null) && tmp.m_MouseInDelegate.Equals(eventSink))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            // The release depends on the shared list becoming empty, so removing
                            // the last MouseIn handler keeps the connection while handlers for
                            // other events remain.
                            if (cnt == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        } // End of function remove_MouseIn



        /// <summary>
        /// MouseOut subscription: connects on demand, advises a new helper, and records its cookie
        /// and handler.
        /// </summary>
        public void add_MouseOut(_ISkinFormEvents_MouseOutEventHandler eventSink)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _ISkinFormEvents_SinkHelper tmp = new _ISkinFormEvents_SinkHelper();
                int dwCookie = 0;

                m_ConnectionPoint.Advise(tmp, out dwCookie);
                tmp.m_dwCookie = dwCookie;
                tmp.m_MouseOutDelegate = eventSink;

                m_aEventSinkHelpers.Add(tmp);
            }
        } // End of function add_MouseOut



        /// <summary>
        /// Removes one MouseOut helper; if it was the only helper of any kind, the connection point
        /// is released too.
        /// </summary>
        public void remove_MouseOut(_ISkinFormEvents_MouseOutEventHandler eventSink)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < cnt; i++)
                    {
                        _ISkinFormEvents_SinkHelper tmp = (_ISkinFormEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((tmp.m_MouseOutDelegate != null) && tmp.m_MouseOutDelegate.Equals(eventSink))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (cnt == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        } // End of function remove_MouseOut



        /// <summary>
        /// MouseHover subscription, following the same steps as the other add methods in this
        /// class.
        /// </summary>
        public void add_MouseHover(_ISkinFormEvents_MouseHoverEventHandler eventSink)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _ISkinFormEvents_SinkHelper tmp = new _ISkinFormEvents_SinkHelper();
                int dwCookie = 0;

                m_ConnectionPoint.Advise(tmp, out dwCookie);
                tmp.m_dwCookie = dwCookie;
                tmp.m_MouseHoverDelegate = eventSink;

                m_aEventSinkHelpers.Add(tmp);
            }
        } // End of function add_MouseHover



        /// <summary>
        /// Removes the first MouseHover helper matching the handler, and unadvises it with the
        /// cookie saved when it was added.
        /// </summary>
        public void remove_MouseHover(_ISkinFormEvents_MouseHoverEventHandler eventSink)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < cnt; i++)
                    {
                        _ISkinFormEvents_SinkHelper tmp = (_ISkinFormEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((tmp.m_MouseHoverDelegate != null) && tmp.m_MouseHoverDelegate.Equals(eventSink))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (cnt == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        } // End of function remove_MouseHover



        /// <summary>
        /// Click subscription; the helper joins the list shared with every other event kind.
        /// </summary>
        public void add_Click(_ISkinFormEvents_ClickEventHandler eventSink)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _ISkinFormEvents_SinkHelper tmp = new _ISkinFormEvents_SinkHelper();
                int dwCookie = 0;

                m_ConnectionPoint.Advise(tmp, out dwCookie);
                tmp.m_dwCookie = dwCookie;
                tmp.m_ClickDelegate = eventSink;

                m_aEventSinkHelpers.Add(tmp);
            }
        } // End of function add_Click



        /// <summary>
        /// Removes one Click helper; a second add of the same delegate leaves another helper for a
        /// later remove.
        /// </summary>
        public void remove_Click(_ISkinFormEvents_ClickEventHandler eventSink)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < cnt; i++)
                    {
                        _ISkinFormEvents_SinkHelper tmp = (_ISkinFormEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((tmp.m_ClickDelegate != null) && tmp.m_ClickDelegate.Equals(eventSink))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (cnt == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        } // End of function remove_Click



        /// <summary>
        /// DblClick subscription: lazy Init, Advise, then cookie and delegate stored in the new
        /// helper.
        /// </summary>
        public void add_DblClick(_ISkinFormEvents_DblClickEventHandler eventSink)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _ISkinFormEvents_SinkHelper tmp = new _ISkinFormEvents_SinkHelper();
                int dwCookie = 0;

                m_ConnectionPoint.Advise(tmp, out dwCookie);
                tmp.m_dwCookie = dwCookie;
                tmp.m_DblClickDelegate = eventSink;

                m_aEventSinkHelpers.Add(tmp);
            }
        } // End of function add_DblClick



        /// <summary>
        /// Removes one DblClick helper. When none matches, the loop ends without a change and the
        /// connection stays as it was.
        /// </summary>
        public void remove_DblClick(_ISkinFormEvents_DblClickEventHandler eventSink)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < cnt; i++)
                    {
                        _ISkinFormEvents_SinkHelper tmp = (_ISkinFormEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((tmp.m_DblClickDelegate != null) && tmp.m_DblClickDelegate.Equals(eventSink))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (cnt == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        } // End of function remove_DblClick



        /// <summary>
        /// CalcSizePos subscription, built the same way as the other adds.
        /// </summary>
        public void add_CalcSizePos(_ISkinFormEvents_CalcSizePosEventHandler eventSink)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _ISkinFormEvents_SinkHelper tmp = new _ISkinFormEvents_SinkHelper();
                int dwCookie = 0;

                m_ConnectionPoint.Advise(tmp, out dwCookie);
                tmp.m_dwCookie = dwCookie;
                tmp.m_CalcSizePosDelegate = eventSink;

                m_aEventSinkHelpers.Add(tmp);
            }
        } // End of function add_CalcSizePos



        /// <summary>
        /// Removes the first CalcSizePos helper that matches; the others are left untouched.
        /// </summary>
        public void remove_CalcSizePos(_ISkinFormEvents_CalcSizePosEventHandler eventSink)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < cnt; i++)
                    {
                        _ISkinFormEvents_SinkHelper tmp = (_ISkinFormEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((tmp.m_CalcSizePosDelegate != null) && tmp.m_CalcSizePosDelegate.Equals(eventSink))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (cnt == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        } // End of function remove_CalcSizePos



        /// <summary>
        /// Tick subscription. Each handler adds its own advisory, so every added handler costs one
        /// more connection on the COM side.
        /// </summary>
        public void add_Tick(_ISkinFormEvents_TickEventHandler eventSink)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _ISkinFormEvents_SinkHelper tmp = new _ISkinFormEvents_SinkHelper();
                int dwCookie = 0;

                m_ConnectionPoint.Advise(tmp, out dwCookie);
                tmp.m_dwCookie = dwCookie;
                tmp.m_TickDelegate = eventSink;

                m_aEventSinkHelpers.Add(tmp);
            }
        } // End of function add_Tick



        /// <summary>
        /// Removes one Tick helper and releases the connection point when it was the last helper in
        /// the list.
        /// </summary>
        public void remove_Tick(_ISkinFormEvents_TickEventHandler eventSink)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < cnt; i++)
                    {
                        _ISkinFormEvents_SinkHelper tmp = (_ISkinFormEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((tmp.m_TickDelegate != null) && tmp.m_TickDelegate.Equals(eventSink))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (cnt == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        } // End of function remove_Tick



        /// <summary>
        /// Render subscription, with the helper's Render field holding the handler.
        /// </summary>
        public void add_Render(_ISkinFormEvents_RenderEventHandler eventSink)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _ISkinFormEvents_SinkHelper tmp = new _ISkinFormEvents_SinkHelper();
                int dwCookie = 0;

                m_ConnectionPoint.Advise(tmp, out dwCookie);
                tmp.m_dwCookie = dwCookie;
                tmp.m_RenderDelegate = eventSink;

                m_aEventSinkHelpers.Add(tmp);
            }
        } // End of function add_Render



        /// <summary>
        /// Removes the first Render helper whose delegate equals the handler.
        /// </summary>
        public void remove_Render(_ISkinFormEvents_RenderEventHandler eventSink)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < cnt; i++)
                    {
                        _ISkinFormEvents_SinkHelper tmp = (_ISkinFormEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((tmp.m_RenderDelegate != null) && tmp.m_RenderDelegate.Equals(eventSink))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (cnt == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        } // End of function remove_Render



        /// <summary>
        /// MouseDown subscription, following the shared add pattern.
        /// </summary>
        public void add_MouseDown(_ISkinFormEvents_MouseDownEventHandler eventSink)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _ISkinFormEvents_SinkHelper tmp = new _ISkinFormEvents_SinkHelper();
                int dwCookie = 0;

                m_ConnectionPoint.Advise(tmp, out dwCookie);
                tmp.m_dwCookie = dwCookie;
                tmp.m_MouseDownDelegate = eventSink;

                m_aEventSinkHelpers.Add(tmp);
            }
        } // End of function add_MouseDown



        /// <summary>
        /// Removes one MouseDown helper and unadvises it with its saved cookie.
        /// </summary>
        public void remove_MouseDown(_ISkinFormEvents_MouseDownEventHandler eventSink)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < cnt; i++)
                    {
                        _ISkinFormEvents_SinkHelper tmp = (_ISkinFormEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((tmp.m_MouseDownDelegate != null) && tmp.m_MouseDownDelegate.Equals(eventSink))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (cnt == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        } // End of function remove_MouseDown



        /// <summary>
        /// MouseUp subscription: Init when no connection is held, then Advise and record the
        /// result.
        /// </summary>
        public void add_MouseUp(_ISkinFormEvents_MouseUpEventHandler eventSink)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _ISkinFormEvents_SinkHelper tmp = new _ISkinFormEvents_SinkHelper();
                int dwCookie = 0;

                m_ConnectionPoint.Advise(tmp, out dwCookie);
                tmp.m_dwCookie = dwCookie;
                tmp.m_MouseUpDelegate = eventSink;

                m_aEventSinkHelpers.Add(tmp);
            }
        } // End of function add_MouseUp



        /// <summary>
        /// Removes one MouseUp helper; the release check is the same shared-count test as in the
        /// other removes.
        /// </summary>
        public void remove_MouseUp(_ISkinFormEvents_MouseUpEventHandler eventSink)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < cnt; i++)
                    {
                        _ISkinFormEvents_SinkHelper tmp = (_ISkinFormEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((tmp.m_MouseUpDelegate != null) && tmp.m_MouseUpDelegate.Equals(eventSink))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (cnt == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        } // End of function remove_MouseUp



        /// <summary>
        /// StateChanged subscription, the last of the form's event kinds.
        /// </summary>
        public void add_StateChanged(_ISkinFormEvents_StateChangedEventHandler eventSink)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _ISkinFormEvents_SinkHelper tmp = new _ISkinFormEvents_SinkHelper();
                int dwCookie = 0;

                m_ConnectionPoint.Advise(tmp, out dwCookie);
                tmp.m_dwCookie = dwCookie;
                tmp.m_StateChangedDelegate = eventSink;

                m_aEventSinkHelpers.Add(tmp);
            }
        } // End of function add_StateChanged



        /// <summary>
        /// Removes one StateChanged helper and releases the connection point if the list held only
        /// that helper.
        /// </summary>
        public void remove_StateChanged(_ISkinFormEvents_StateChangedEventHandler eventSink)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < cnt; i++)
                    {
                        _ISkinFormEvents_SinkHelper tmp = (_ISkinFormEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if ((tmp.m_StateChangedDelegate != null) && tmp.m_StateChangedDelegate.Equals(eventSink))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (cnt == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        } // End of function remove_StateChanged



        // The interface's events go through the add_/remove_ methods above.
        event _ISkinFormEvents_OnSkinNotifyEventHandler _ISkinFormEvents_Event.OnSkinNotify { add { add_OnSkinNotify(value); } remove { remove_OnSkinNotify(value); } }
        /// <summary>
        /// Explicit interface events, so callers reach these through _ISkinFormEvents_Event and the
        /// public add_/remove_ methods.
        /// </summary>
        event _ISkinFormEvents_MouseInEventHandler _ISkinFormEvents_Event.MouseIn { add { add_MouseIn(value); } remove { remove_MouseIn(value); } }
        event _ISkinFormEvents_MouseOutEventHandler _ISkinFormEvents_Event.MouseOut { add { add_MouseOut(value); } remove { remove_MouseOut(value); } }
        event _ISkinFormEvents_MouseHoverEventHandler _ISkinFormEvents_Event.MouseHover { add { add_MouseHover(value); } remove { remove_MouseHover(value); } }
        event _ISkinFormEvents_ClickEventHandler _ISkinFormEvents_Event.Click { add { add_Click(value); } remove { remove_Click(value); } }
        event _ISkinFormEvents_DblClickEventHandler _ISkinFormEvents_Event.DblClick { add { add_DblClick(value); } remove { remove_DblClick(value); } }
        event _ISkinFormEvents_CalcSizePosEventHandler _ISkinFormEvents_Event.CalcSizePos { add { add_CalcSizePos(value); } remove { remove_CalcSizePos(value); } }
        event _ISkinFormEvents_TickEventHandler _ISkinFormEvents_Event.Tick { add { add_Tick(value); } remove { remove_Tick(value); } }
        event _ISkinFormEvents_RenderEventHandler _ISkinFormEvents_Event.Render { add { add_Render(value); } remove { remove_Render(value); } }
        event _ISkinFormEvents_MouseDownEventHandler _ISkinFormEvents_Event.MouseDown { add { add_MouseDown(value); } remove { remove_MouseDown(value); } }
        event _ISkinFormEvents_MouseUpEventHandler _ISkinFormEvents_Event.MouseUp { add { add_MouseUp(value); } remove { remove_MouseUp(value); } }
        event _ISkinFormEvents_StateChangedEventHandler _ISkinFormEvents_Event.StateChanged { add { add_StateChanged(value); } remove { remove_StateChanged(value); } }

        /// <summary>
        /// Only stores the container; the first add looks up the connection point.
        /// </summary>
        public _ISkinFormEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        } // End of constructor


        /// <summary>
        /// Runs from the collector or through Dispose, and takes the same lock as the adds and
        /// removes so it cannot overlap them.
        /// </summary>
        ~_ISkinFormEvents_EventProvider()
        {
            lock (this)
            {
                try
                {
                    // Every handler still added is unadvised and the connection point released,
                    // so the fields end as the last remove leaves them and a later add runs Init
                    // again.
                    if (m_ConnectionPoint != null)
                    {
                        // The list is non-null here, because Init sets both fields and every
                        // remove or finalization clears both together.
                        foreach (_ISkinFormEvents_SinkHelper tmp in m_aEventSinkHelpers)
                        {
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                        }
                        // Done after all the Unadvise calls, since the cookies are only valid on
                        // this connection point.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    }
                }
                catch (Exception)
                {
                    // This also runs on the collector's thread, where an exception would end the
                    // program.
                }
                finally
                {
                    // Cleared even after an exception, so a second run, for example Dispose
                    // followed by the collector, finds nothing to do.
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
        } // End of finalizer


        /// <summary>
        /// Runs the finalizer above through reflection, then SuppressFinalize keeps the collector
        /// from running it again. A second Dispose finds both fields null and does nothing.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        } // End of function Dispose

    } // End of class _ISkinFormEvents_EventProvider






    /// <summary>
    /// Provider for the scroll bar's single Change event, with the same lifecycle as the form
    /// provider: connect on the first add, one helper and cookie per handler, release when the last
    /// one is removed.
    /// </summary>
    sealed class _ISkinScrollBarEvents_EventProvider
	    : _ISkinScrollBarEvents_Event, IDisposable
    {

        /// <summary>
        /// Used only by Init to look up the connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds only Change helpers, so its count is the number of Change handlers that are still
        /// added.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null means no connection is held, and the next add_Change calls Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the scroll bar's connection point and starts an empty helper list.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;

            // Sixteen bytes passed to Guid(byte[]), which reads the first three groups
            // little-endian.
            System.Guid tmp = new Guid(new byte[] { 0x4E, 0x8D, 0xFA, 0x53, 0xDD, 0x2C, 0xD3, 0x11, 0x9D, 0xD0, 0xD3, 0xCD, 0x40, 0x78, 0x98, 0x2A });
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pCP);
            m_ConnectionPoint = pCP;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        } // End of function Init



        /// <summary>
        /// Connects if needed, advises a new helper, then stores the cookie and the delegate in it.
        /// The helper's Change method checks the delegate for null, which covers events that arrive
        /// between Advise and that assignment.
        /// </summary>
        public void add_Change(_ISkinScrollBarEvents_ChangeEventHandler eventSink)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _ISkinScrollBarEvents_SinkHelper tmp = new _ISkinScrollBarEvents_SinkHelper();
                int dwCookie = 0;

                // Failure here leaves the list unchanged, because the helper is added to it only
                // afterwards.
                m_ConnectionPoint.Advise(tmp, out dwCookie);
                tmp.m_dwCookie = dwCookie;
                tmp.m_ChangeDelegate = eventSink;

                m_aEventSinkHelpers.Add(tmp);
            }
        } // End of function add_Change



        /// <summary>
        /// Removes at most one helper whose delegate equals the handler.
        /// </summary>
        public void remove_Change(_ISkinScrollBarEvents_ChangeEventHandler eventSink)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < cnt; i++)
                    {
                        _ISkinScrollBarEvents_SinkHelper tmp = (_ISkinScrollBarEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Delegate Equals matches the same target and method, so a new delegate
                        // built from the same method on the same object still finds the helper.
                        if ((tmp.m_ChangeDelegate != null) && tmp.m_ChangeDelegate.Equals(eventSink))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            // cnt was counted before RemoveAt, so 1 means the list is now empty
                            // and the connection can be released.
                            if (cnt == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Stops after one removal, because RemoveAt shifted the indices and
                            // made cnt stale.
                            break;
                        }
                    }
                }
            }
        } // End of function remove_Change



        /// <summary>
        /// Routes the interface's Change event to the add_/remove_ methods above.
        /// </summary>
        event _ISkinScrollBarEvents_ChangeEventHandler _ISkinScrollBarEvents_Event.Change { add { add_Change(value); } remove { remove_Change(value); } }

        /// <summary>
        /// Throws InvalidCastException for an object that is not a connection point container; no
        /// COM call is made yet.
        /// </summary>
        public _ISkinScrollBarEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        } // End of constructor


        /// <summary>
        /// Unadvises every helper still held and releases the connection point under the instance
        /// lock.
        /// </summary>
        ~_ISkinScrollBarEvents_EventProvider()
        {
            lock (this)
            {
                try
                {
                    // As in the form provider, every Change helper still added is unadvised.
                    if (m_ConnectionPoint != null)
                    {
                        // Non-null whenever the connection point is, because Init and the removes
                        // set and clear both together.
                        foreach (_ISkinScrollBarEvents_SinkHelper tmp in m_aEventSinkHelpers)
                        {
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    }
                }
                catch (Exception)
                {
                    // This also runs on the collector's thread, where an exception would end the
                    // program.
                }
                finally
                {
                    // Cleared in finally, so repeated runs do nothing.
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
        } // End of finalizer


        /// <summary>
        /// Invokes this class's finalizer through reflection, then suppresses the collector's own
        /// run of it.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        } // End of function Dispose

    } // End of class _ISkinScrollBarEvents_EventProvider


    /// <summary>
    /// ComImport binds this interface to the COM interface with the given id. With no InterfaceType
    /// attribute it is treated as dual, so the order of its members sets the vtable slots and must
    /// not change.
    /// </summary>
    [Guid("53FA8D40-2CDD-11D3-9DD0-D3CD4078982A")]
    [TypeLibType(4160)]
    [ComImport]
    public interface ISkinButton
    {
        /// <summary>
        /// A standard negative dispatch id, so late-bound callers reach Text through the shared id.
        /// </summary>
        [DispId(-517)]
        string Text { get; set; }
        /// <summary>
        /// Font and let_Font below have the same dispatch id, so late-bound calls to either reach
        /// one member; through the vtable they are separate slots.
        /// </summary>
        [DispId(-512)]
        IFontDisp Font { get; set; }

        /// <summary>
        /// Passes the font by value as an IFontDisp interface pointer.
        /// </summary>
        [DispId(-512)]
        void let_Font([In] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] IFontDisp ppFont);

        /// <summary>
        /// Read-only through this interface.
        /// </summary>
        [DispId(1)]
        SkinForm SkinForm { get; }
        [DispId(2)]
        SkinObject SkinObject { get; }

        /// <summary>
        /// Takes the form as a COM interface pointer and returns the success flag as a bool.
        /// </summary>
        [DispId(3)]
        bool ApplySkin([In] [MarshalAs(UnmanagedType.Interface)] SkinForm SkinForm);

        [DispId(4)]
        string Link { get; set; }
        [DispId(5)]
        bool Pressed { get; set; }
        [DispId(6)]
        bool Enabled { get; set; }
        /// <summary>
        /// Read and written as the SkinButtonType enumeration.
        /// </summary>
        [DispId(7)]
        SkinButtonType ButtonType { get; set; }

    } // End of interface ISkinButton



    /// <summary>
    /// Imported COM interface; as with ISkinButton, member order sets the vtable layout.
    /// </summary>
    [Guid("55DD814E-A1B7-4808-9625-4F75A3FAD8A7")]
    [TypeLibType(4160)]
    [ComImport]
    public interface ISkinEvent
    {
        /// <summary>
        /// With set_EffectParams below it forms an indexed property under dispatch id 13, marshaled
        /// as a BSTR.
        /// </summary>
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_EffectParams([In] int Index);

        /// <summary>
        /// Setter half of the indexed property; the value is marshaled as a BSTR.
        /// </summary>
        [DispId(13)]
        void set_EffectParams([In] int Index, [In] [MarshalAs(UnmanagedType.BStr)] string pVal);

        /// <summary>
        /// Both arguments are passed as BSTRs.
        /// </summary>
        [DispId(16)]
        void EffectAdd([In] [MarshalAs(UnmanagedType.BStr)] string Effect, [In] [MarshalAs(UnmanagedType.BStr)] string Params);

        /// <summary>
        /// Takes an integer index, the same kind used by EffectParams.
        /// </summary>
        [DispId(17)]
        void EffectDelete([In] int Index);

    } // End of interface ISkinEvent


} // End of namespace ACTIVESKINLib
