namespace ULVIEWACTIVEXLib {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Dispatch source interface of the camera view control; its GUID is the one the provider's
    /// Init looks up, and the control fires its members by DispId.
    /// </summary>
    [ComImport()]
    [Guid("8153CCFE-AA12-4D4C-A9AB-14909BB80EF8")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IULVEvents {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void MotionDetectEvent();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void CameraEvent();
    }
    
    [ComVisible(false)]
    public delegate void _IULVEvents_MotionDetectEventEventHandler();
    
    [ComVisible(false)]
    public delegate void _IULVEvents_CameraEventEventHandler();
    
    /// <summary>
    /// The .NET events of _IULVEvents, joined to the COM source by _IULVEvents_EventProvider.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(_IULVEvents), typeof(_IULVEvents_EventProvider))]
    [TypeLibType((short) 16)]
    public interface _IULVEvents_Event {
        
        event _IULVEvents_MotionDetectEventEventHandler MotionDetectEvent;
        
        event _IULVEvents_CameraEventEventHandler CameraEvent;
    }
    
    /// <summary>
    /// The sink advised on the control's connection point. Each instance carries the delegate of
    /// one subscription and the cookie of its own Advise.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IULVEvents_SinkHelper : _IULVEvents {
        
        public _IULVEvents_MotionDetectEventEventHandler m_MotionDetectEventDelegate;
        
        public _IULVEvents_CameraEventEventHandler m_CameraEventDelegate;
        
        public int m_dwCookie;
        
        internal _IULVEvents_SinkHelper() {
            m_dwCookie = 0;
            m_MotionDetectEventDelegate = null;
            m_CameraEventDelegate = null;
        }
        
        public void MotionDetectEvent() {
            if ((m_MotionDetectEventDelegate != null)) {
                m_MotionDetectEventDelegate.Invoke();
            }
        }
        
        public void CameraEvent() {
            if ((m_CameraEventDelegate != null)) {
                m_CameraEventDelegate.Invoke();
            }
        }
    }
}
