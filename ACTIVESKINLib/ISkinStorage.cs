namespace ACTIVESKINLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Interface of the skin storage control that AxSkinStorage hosts; its GUID sits one below the
    /// control's CLSID, as with the other interfaces of this library.
    /// </summary>
    [Guid("EE11629B-36DF-11D3-9DD0-89D6DBBBA800")]
    [TypeLibType(4160)]
    [ComImport]
    public interface ISkinStorage
    {
        [DispId(1)]
        SkinSource SkinSource { get; set; }
    }
}
