/*
 * Delegate matching _ISkinScrollBarEvents.Change, taking no arguments; ComVisible(false) hides it
 * from COM.
 */
namespace ACTIVESKINLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _ISkinScrollBarEvents_ChangeEventHandler();
}
