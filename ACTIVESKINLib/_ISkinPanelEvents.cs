namespace ACTIVESKINLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dispatch source interface of the skin panel; its GUID is the one the provider's Init looks up.
    /// It declares no events.
    /// </summary>
    [ComImport, TypeLibType((short) 4096), Guid("53FA8D48-2CDD-11D3-9DD0-D3CD4078982A"), InterfaceType((short) 2)]
    public interface _ISkinPanelEvents
    {
    }

    [ComVisible(false), ComEventInterface(typeof(_ISkinPanelEvents), typeof(_ISkinPanelEvents_EventProvider)), TypeLibType((short) 16)]
    public interface _ISkinPanelEvents_Event
    {
    }
}
