namespace ACTIVESKINLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dispatch source interface of the skin object; its GUID is the one the provider's Init looks up.
    /// It declares no events.
    /// </summary>
    [ComImport, TypeLibType((short) 4096), Guid("6CFC9BA3-FE87-11D2-9DCF-ED29FAFE371D"), InterfaceType((short) 2)]
    public interface _ISkinObjectDispEvents
    {
    }

    [ComVisible(false), ComEventInterface(typeof(_ISkinObjectDispEvents), typeof(_ISkinObjectDispEvents_EventProvider)), TypeLibType((short) 16)]
    public interface _ISkinObjectDispEvents_Event
    {
    }
}
