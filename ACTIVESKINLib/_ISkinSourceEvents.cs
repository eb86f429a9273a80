namespace ACTIVESKINLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dispatch source interface of the skin source; its GUID is the one the provider's Init looks up.
    /// It declares no events.
    /// </summary>
    [ComImport, TypeLibType((short) 4096), Guid("37DEB788-2D9B-11D3-9DD0-C423E6542E10"), InterfaceType((short) 2)]
    public interface _ISkinSourceEvents
    {
    }

    [ComVisible(false), ComEventInterface(typeof(_ISkinSourceEvents), typeof(_ISkinSourceEvents_EventProvider)), TypeLibType((short) 16)]
    public interface _ISkinSourceEvents_Event
    {
    }
}
