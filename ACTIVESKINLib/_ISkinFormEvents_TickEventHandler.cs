/*
 * Delegate matching the signature of _ISkinFormEvents.Tick; ComVisible(false) hides it from COM.
 */
namespace ACTIVESKINLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _ISkinFormEvents_TickEventHandler([MarshalAs(UnmanagedType.Interface)] SkinObject SkinObject);
}
