/*
 * Delegate matching _ISkinFormEvents.Click, taking only the SkinObject; ComVisible(false) hides it
 * from COM.
 */
namespace ACTIVESKINLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _ISkinFormEvents_ClickEventHandler([MarshalAs(UnmanagedType.Interface)] SkinObject SkinObject);
}
