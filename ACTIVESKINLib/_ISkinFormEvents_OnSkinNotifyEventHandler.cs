/*
 * Delegate matching _ISkinFormEvents.OnSkinNotify, receiving SkinClass and SkinEvent marshalled
 * from BSTRs into strings; hidden from COM.
 */
namespace ACTIVESKINLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _ISkinFormEvents_OnSkinNotifyEventHandler([MarshalAs(UnmanagedType.BStr)] string SkinClass, [MarshalAs(UnmanagedType.BStr)] string SkinEvent);
}
