/*
 * Declares a one-method dispatch interface for a skin scroll bar: Change, at DispId 1, is invoked
 * through IDispatch with no arguments.
 */
namespace ACTIVESKINLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType((short) 4096), Guid("53FA8D4E-2CDD-11D3-9DD0-D3CD4078982A"), InterfaceType((short) 2)]
    public interface _ISkinScrollBarEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void Change();
    }
}
