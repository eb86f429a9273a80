/*
 * Bridges a COM object's outgoing event interface to two .NET events, MotionDetectEvent and
 * CameraEvent. The constructor keeps the object as a connection point container, and the first add
 * looks up the connection point lazily through Init. Each add creates its own sink helper, advises
 * it and keeps it with its cookie in a shared list; each remove finds the helper holding that
 * delegate and unadvises it. When the last helper goes, the connection point is released and state
 * is cleared so a later add starts over; Dispose or the finalizer unadvises whatever remains.
 */
namespace ULVIEWACTIVEXLib {
    /// <summary>
    /// Provides a suitable Dispose method to remove all event subscriptions.
    /// _IULVEvents_EventProvider implements _IULVEvents_Event.
    /// </summary>
    internal sealed partial class _IULVEvents_EventProvider : _IULVEvents_Event, System.IDisposable {
        
        /// <summary>Reference to Connection Point Container object</summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>List of event sink helpers</summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>Reference to the connection point.</summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Initialize (Internal method, not part of _IULVEvents_Event)
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint ConnectionPoint = null;
            // The interface id is built from these 16 bytes and identifies which outgoing
            // interface the connection point is requested for.
            System.Guid iidConnection = new System.Guid(new byte[] {
                        254,
                        204,
                        83,
                        129,
                        18,
                        170,
                        76,
                        77,
                        169,
                        171,
                        20,
                        144,
                        155,
                        184,
                        14,
                        248});
            // If the container has no connection point for this id, the call fails and the fields
            // below stay unset.
            m_ConnectionPointContainer.FindConnectionPoint(ref iidConnection, out ConnectionPoint);
            m_ConnectionPoint = ConnectionPoint;
            // Init sets the connection point and the helper list together, and remove and the
            // finalizer clear them together, so one being non-null implies the other is too.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// MotionDetectEvent
        /// </summary>
        public event _IULVEvents_MotionDetectEventEventHandler MotionDetectEvent {
            add {
                // Add, remove and the finalizer all lock this instance, so the list and the
                // connection point change under one lock.
                System.Threading.Monitor.Enter(this);
                try {
                    // A null connection point means no subscription exists yet, or the last one
                    // was removed, so the lookup is redone.
                    if ((m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _IULVEvents_SinkHelper SinkHelper = new _IULVEvents_SinkHelper();
                    int cookie = 0;
                    // Every subscription advises a separate sink, so two handlers mean two COM
                    // connections with two cookies.
                    m_ConnectionPoint.Advise(SinkHelper, out cookie);
                    SinkHelper.m_dwCookie = cookie;
                    // Only this delegate is set on the helper; its camera delegate stays null,
                    // which lets remove tell the two event kinds apart.
                    SinkHelper.m_MotionDetectEventDelegate = value;
                    m_aEventSinkHelpers.Add(SinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    // A null list means nothing is subscribed, so removing is a no-op.
                    if ((m_aEventSinkHelpers != null)) {
                        int count = m_aEventSinkHelpers.Count;
                        int index = 0;
                        if ((0 < count)) {
                            do {
                                _IULVEvents_SinkHelper SinkHelper = ((_IULVEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                                // Helpers for the other event have a null delegate here and are
                                // skipped; if no helper matches, the loop ends with nothing
                                // changed.
                                if (((SinkHelper.m_MotionDetectEventDelegate != null) 
                                            && SinkHelper.m_MotionDetectEventDelegate.Equals(value))) {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    // The cookie saved at add time names the exact connection to
                                    // drop.
                                    m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                                    // Count was read before RemoveAt, so above one means other
                                    // helpers of either event remain. With two subscriptions,
                                    // removing one keeps the connection point; removing the last
                                    // then sees count 1 and falls through.
                                    if ((count > 1)) {
                                        break;
                                    }
                                    // Dropping the last helper releases the connection point and
                                    // clears both fields, so the next add calls Init again.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                    break;
                                }
                                index = (index + 1);
                            }
                            while ((index < count));
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// CameraEvent
        /// </summary>
        public event _IULVEvents_CameraEventEventHandler CameraEvent {
            // Works like MotionDetectEvent but stores the delegate in the helper's camera slot.
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    _IULVEvents_SinkHelper SinkHelper = new _IULVEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(SinkHelper, out cookie);
                    SinkHelper.m_dwCookie = cookie;
                    SinkHelper.m_CameraEventDelegate = value;
                    m_aEventSinkHelpers.Add(SinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((m_aEventSinkHelpers != null)) {
                        int count = m_aEventSinkHelpers.Count;
                        int index = 0;
                        if ((0 < count)) {
                            do {
                                _IULVEvents_SinkHelper SinkHelper = ((_IULVEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                                // Motion helpers have a null camera delegate and are passed over.
                                if (((SinkHelper.m_CameraEventDelegate != null) 
                                            && SinkHelper.m_CameraEventDelegate.Equals(value))) {
                                    m_aEventSinkHelpers.RemoveAt(index);
                                    m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                                    if ((count > 1)) {
                                        break;
                                    }
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                    break;
                                }
                                index = (index + 1);
                            }
                            while ((index < count));
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// A container that does not implement IConnectionPointContainer makes this cast throw.
        /// </summary>
        public _IULVEvents_EventProvider(object container) {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Unadvises every sink helper and releases the connection point.
        /// </summary>
        ~_IULVEvents_EventProvider() {
            System.Threading.Monitor.Enter(this);
            try {
                // Nothing is unadvised if no event was ever added or the last one was already
                // removed.
                if ((m_ConnectionPoint != null)) {
                    // Every helper still listed, of either event, is unadvised by its cookie.
                    foreach (_IULVEvents_SinkHelper SinkHelper in m_aEventSinkHelpers) {
                        m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (System.Exception) {
                // This also runs on the collector's thread, where an exception ends the program.
            }
            finally {
                // As after the last remove, so a later add calls Init again.
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes event subscriptions for the object.
        /// </summary>
        public void Dispose() {
            // Invoking Object's Finalize through reflection dispatches to this class's finalizer,
            // so Dispose runs the same cleanup.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Stops the collector from running that cleanup a second time.
            System.GC.SuppressFinalize(this);
        }
    }
}
