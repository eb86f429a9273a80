/*
 * Delegate matching _ISkinFormEvents.MouseUp, passing the SkinObject, held tagSkinKeys and short
 * X, Y; hidden from COM.
 */
namespace ACTIVESKINLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _ISkinFormEvents_MouseUpEventHandler([MarshalAs(UnmanagedType.Interface)] SkinObject SkinObject, tagSkinKeys Keys, short X, short Y);
}
