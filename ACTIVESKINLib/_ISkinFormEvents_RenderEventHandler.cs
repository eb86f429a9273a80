/*
 * Delegate matching the signature of _ISkinFormEvents.Render; ComVisible(false) hides it from COM.
 */
namespace ACTIVESKINLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _ISkinFormEvents_RenderEventHandler([MarshalAs(UnmanagedType.Interface)] SkinObject SkinObject);
}
