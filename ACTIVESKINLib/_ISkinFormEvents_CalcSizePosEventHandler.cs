/*
 * Delegate matching the signature of _ISkinFormEvents.CalcSizePos; ComVisible(false) hides it from
 * COM.
 */
namespace ACTIVESKINLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _ISkinFormEvents_CalcSizePosEventHandler([MarshalAs(UnmanagedType.Interface)] SkinObject SkinObject);
}
