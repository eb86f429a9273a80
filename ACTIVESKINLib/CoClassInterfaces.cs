/*
 * Declares nine coclass interfaces for the skin library. Seven of them pair the default interface
 * with a .NET event interface, so a caller creates the object and adds handlers through the same
 * type. Of those seven, only the SkinForm, SkinButton and SkinScrollBar event interfaces declare
 * events; the rest are empty.
 */
namespace ACTIVESKINLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interfaces: each carries its default interface's GUID and names the class that
    /// "new" creates. They add no members of their own.
    /// </summary>
    [ComImport, Guid("972DE6C1-8B09-11D2-B652-A1FD6CC34260"), CoClass(typeof(SkinFormClass))]
    public interface SkinForm : ISkinForm, _ISkinFormEvents_Event
    {
    }

    [ComImport, Guid("6CFC9BA1-FE87-11D2-9DCF-ED29FAFE371D"), CoClass(typeof(SkinObjectClass))]
    public interface SkinObject : ISkinObjectDisp, _ISkinObjectDispEvents_Event
    {
    }

    [ComImport, Guid("37DEB787-2D9B-11D3-9DD0-C423E6542E10"), CoClass(typeof(SkinSourceClass))]
    public interface SkinSource : ISkinSource, _ISkinSourceEvents_Event
    {
    }

    /// <summary>
    /// SkinEvent has no event interface, so no handlers can be added through it; SkinPopup below is
    /// the same.
    /// </summary>
    [ComImport, Guid("55DD814E-A1B7-4808-9625-4F75A3FAD8A7"), CoClass(typeof(SkinEventClass))]
    public interface SkinEvent : ISkinEvent
    {
    }

    [ComImport, Guid("53FA8D40-2CDD-11D3-9DD0-D3CD4078982A"), CoClass(typeof(SkinButtonClass))]
    public interface SkinButton : ISkinButton, _ISkinButtonEvents_Event
    {
    }

    [ComImport, Guid("53FA8D49-2CDD-11D3-9DD0-D3CD4078982A"), CoClass(typeof(SkinLabelClass))]
    public interface SkinLabel : ISkinLabel, _ISkinLabelEvents_Event
    {
    }

    [ComImport, Guid("53FA8D46-2CDD-11D3-9DD0-D3CD4078982A"), CoClass(typeof(SkinPanelClass))]
    public interface SkinPanel : ISkinPanel, _ISkinPanelEvents_Event
    {
    }

    [ComImport, Guid("CA478DA0-3920-11D3-9DD0-8067E4A06603"), CoClass(typeof(SkinPopupClass))]
    public interface SkinPopup : ISkinPopup
    {
    }

    /// <summary>
    /// Change is the one event that can be reached through this type.
    /// </summary>
    [ComImport, Guid("53FA8D4C-2CDD-11D3-9DD0-D3CD4078982A"), CoClass(typeof(SkinScrollBarClass))]
    public interface SkinScrollBar : ISkinScrollBar, _ISkinScrollBarEvents_Event
    {
    }
}
