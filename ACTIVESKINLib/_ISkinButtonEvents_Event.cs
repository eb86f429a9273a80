namespace ACTIVESKINLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The .NET events of _ISkinButtonEvents, joined to the COM source by
    /// _ISkinButtonEvents_EventProvider.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(_ISkinButtonEvents), typeof(_ISkinButtonEvents_EventProvider)), TypeLibType((short) 16)]
    public interface _ISkinButtonEvents_Event
    {
        event _ISkinButtonEvents_ClickEventHandler Click;
        event _ISkinButtonEvents_DownEventHandler Down;
        event _ISkinButtonEvents_UpEventHandler Up;
    }
}
