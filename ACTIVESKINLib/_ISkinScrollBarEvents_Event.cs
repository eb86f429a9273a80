namespace ACTIVESKINLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The .NET event of _ISkinScrollBarEvents, joined to the COM source by
    /// _ISkinScrollBarEvents_EventProvider.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(_ISkinScrollBarEvents), typeof(_ISkinScrollBarEvents_EventProvider)), TypeLibType((short) 16)]
    public interface _ISkinScrollBarEvents_Event
    {
        event _ISkinScrollBarEvents_ChangeEventHandler Change;
    }
}
