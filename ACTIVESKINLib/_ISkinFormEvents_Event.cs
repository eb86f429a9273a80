namespace ACTIVESKINLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The .NET events of _ISkinFormEvents. Adding a handler makes the runtime create
    /// _ISkinFormEvents_EventProvider for the COM object and call the provider's add accessor.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(_ISkinFormEvents), typeof(_ISkinFormEvents_EventProvider)), TypeLibType((short) 16)]
    public interface _ISkinFormEvents_Event
    {
        event _ISkinFormEvents_OnSkinNotifyEventHandler OnSkinNotify;
        event _ISkinFormEvents_MouseInEventHandler MouseIn;
        event _ISkinFormEvents_MouseOutEventHandler MouseOut;
        event _ISkinFormEvents_MouseHoverEventHandler MouseHover;
        event _ISkinFormEvents_ClickEventHandler Click;
        event _ISkinFormEvents_DblClickEventHandler DblClick;
        event _ISkinFormEvents_CalcSizePosEventHandler CalcSizePos;
        event _ISkinFormEvents_TickEventHandler Tick;
        event _ISkinFormEvents_RenderEventHandler Render;
        event _ISkinFormEvents_MouseDownEventHandler MouseDown;
        event _ISkinFormEvents_MouseUpEventHandler MouseUp;
        event _ISkinFormEvents_StateChangedEventHandler StateChanged;
    }
}
