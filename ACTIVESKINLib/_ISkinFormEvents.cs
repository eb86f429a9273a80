/*
 * Declares a COM dispatch interface for skin form notifications. Its DispIds run from 1 to 12, and
 * callers going through IDispatch match methods by those numbers. The method names may change, but
 * the DispIds must not. Most methods pass the SkinObject involved. The pointer methods also pass
 * the held keys as tagSkinKeys and the X and Y position as 16-bit shorts, while Click passes only
 * the object.
 */
namespace ACTIVESKINLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// InterfaceType 2 is ComInterfaceType.InterfaceIsIDispatch and TypeLibType 4096 is
    /// TypeLibTypeFlags.FDispatchable, so calls arrive through IDispatch::Invoke rather than a
    /// vtable. The Guid must match the type library.
    /// </summary>
    [ComImport, GuidAttribute("972DE6C3-8B09-11D2-B652-A1FD6CC34260"), TypeLibType((short) 4096), InterfaceType((short) 2)]
    public interface _ISkinFormEvents
    {
        /// <summary>
        /// InternalCall leaves each method without a managed body; the runtime makes the COM call
        /// instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void OnSkinNotify([MarshalAs(UnmanagedType.BStr)] string SkinClass, [MarshalAs(UnmanagedType.BStr)] string SkinEvent);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void MouseIn([In, MarshalAs(UnmanagedType.Interface)] SkinObject SkinObject, [In] tagSkinKeys Keys, [In] short X, [In] short Y);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void MouseOut([MarshalAs(UnmanagedType.Interface)] SkinObject SkinObject, tagSkinKeys Keys, short X, short Y);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void MouseHover([MarshalAs(UnmanagedType.Interface)] SkinObject SkinObject, tagSkinKeys Keys, short X, short Y);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void Click([MarshalAs(UnmanagedType.Interface)] SkinObject SkinObject);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        void DblClick([MarshalAs(UnmanagedType.Interface)] SkinObject SkinObject, tagSkinKeys Keys, short X, short Y);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        void CalcSizePos([MarshalAs(UnmanagedType.Interface)] SkinObject SkinObject);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        void Tick([MarshalAs(UnmanagedType.Interface)] SkinObject SkinObject);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        void Render([MarshalAs(UnmanagedType.Interface)] SkinObject SkinObject);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        void MouseDown([MarshalAs(UnmanagedType.Interface)] SkinObject SkinObject, tagSkinKeys Keys, short X, short Y);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        void MouseUp([MarshalAs(UnmanagedType.Interface)] SkinObject SkinObject, tagSkinKeys Keys, short X, short Y);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        void StateChanged([In, MarshalAs(UnmanagedType.Interface)] SkinObject SkinObject, [In] int State, [In] int PrevState);
    }
}
