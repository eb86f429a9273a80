/*
 * Delegate matching _ISkinFormEvents.StateChanged, giving the SkinObject with its new State and
 * PrevState as ints; hidden from COM.
 */
namespace ACTIVESKINLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _ISkinFormEvents_StateChangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] SkinObject SkinObject, [In] int State, [In] int PrevState);
}
