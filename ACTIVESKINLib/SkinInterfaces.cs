/*
 * Declares .NET bindings for a COM skinning component: two creatable classes, SkinEventClass and
 * SkinButtonClass, whose extern members the runtime forwards to the COM object, plus dual
 * interfaces for forms, labels, panels, popups, scroll bars, skin objects, skin sources and a form
 * event sink, and four enums. No type here holds state or logic. Each call crosses into COM, with
 * strings marshalled as BSTR, interface parameters as COM interface pointers and enums as their
 * integer values. Objects move between the types as interface references: controls take a SkinForm
 * in ApplySkin and expose a SkinObject, and forms and objects take a SkinSource. Members are bound
 * by DispId for late-bound calls and by declaration order for vtable calls, so both must match the
 * component's type library.
 */
namespace ACTIVESKINLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Creating this class with new activates the COM class named by its Guid, and
    /// ClassInterfaceType.None means no extra class interface is generated, so callers reach it
    /// only through the interfaces it lists. EffectAdd passes two BSTR strings, an effect and its
    /// parameters, and returns nothing; because no member uses PreserveSig, a failing HRESULT from
    /// the component arrives in .NET as an exception rather than a return code.
    /// </summary>
    [Guid("8F59C2A4-4C01-4451-BE5B-09787B123A5E")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class SkinEventClass : ISkinEvent, SkinEvent
    {
        
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(16)]
        public virtual extern void EffectAdd([In] [MarshalAs(UnmanagedType.BStr)] string Effect, [In] [MarshalAs(UnmanagedType.BStr)] string Params);
        /// <summary>
        /// Removes by integer position, the same index space that the EffectParams accessors below
        /// use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(17)]
        public virtual extern void EffectDelete([In] int Index);
        
        // Properties
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_EffectParams([In] int Index);
        /// <summary>
        /// get_EffectParams and set_EffectParams share DispId 13 because they are the two accessors
        /// of one indexed COM property; C# has no named indexed properties, so they appear as
        /// SpecialName methods that take the index explicitly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(13)]
        public virtual extern void set_EffectParams([In] int Index, [In] [MarshalAs(UnmanagedType.BStr)] string pVal);
    }

    /// <summary>
    /// The ComSourceInterfaces string is a double-null-terminated list naming the outgoing
    /// interface; through it, adding a handler to Click, Down or Up connects a sink to the COM
    /// object's connection point, and removing it disconnects that sink.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("53FA8D41-2CDD-11D3-9DD0-D3CD4078982A")]
    [ComSourceInterfaces("ACTIVESKINLib._ISkinButtonEvents\0\0")]
    [ComImport()]
    public class SkinButtonClass : ISkinButton, SkinButton, _ISkinButtonEvents_Event
    {
        
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(3)]
        public virtual extern bool ApplySkin([In] [MarshalAs(UnmanagedType.Interface)] SkinForm SkinForm);
        /// <summary>
        /// Shares DispId -512, the standard stock font identifier, with the Font property below;
        /// COM tells apart a by-value put and a by-reference put on one property, and since a C#
        /// property can express only one setter, the by-value put is exposed as this separate let_
        /// method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(-512)]
        public virtual extern void let_Font([In] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);
        /// <summary>
        /// DispId -517 is the standard stock text identifier, so containers that look up the stock
        /// Text property by that id reach this member.
        /// </summary>
        [DispId(-517)]
        public virtual extern string Text { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Both accessors map to DispId -512; the getter returns the font as a stdole.IFontDisp
        /// reference, not a copy owned by .NET.
        /// </summary>
        [DispId(-512)]
        public virtual extern stdole.IFontDisp Font { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Read-only here, with no setter; the form a button uses is passed to ApplySkin instead.
        /// </summary>
        [DispId(1)]
        public virtual extern SkinForm SkinForm { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(2)]
        public virtual extern SkinObject SkinObject { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(4)]
        public virtual extern string Link { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(5)]
        public virtual extern bool Pressed { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(6)]
        public virtual extern bool Enabled { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Takes a SkinButtonType, which crosses COM as its integer value, so only the values 0 to
        /// 2 declared in that enum have names.
        /// </summary>
        [DispId(7)]
        public virtual extern SkinButtonType ButtonType { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Click, Down and Up are extern events; their add and remove accessors are supplied by the
        /// runtime from the source interface rather than by a delegate field in this class.
        /// </summary>
        public virtual extern event _ISkinButtonEvents_ClickEventHandler Click;
        public virtual extern event _ISkinButtonEvents_DownEventHandler Down;
        public virtual extern event _ISkinButtonEvents_UpEventHandler Up;
    }

    /// <summary>
    /// Declares the event methods that a SkinForm raises; when events arrive through
    /// IDispatch::Invoke, the component picks the method by DispId, so the ids 4, 5, 10, 11 and 12
    /// matter more than the order of declaration.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("53FA8D31-2CDD-11D3-9DD0-D3CD4078982A")]
    [ComImport()]
    public interface ISkinFormEvents_Sink
    {
        
        // Methods
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MouseHover([MarshalAs(UnmanagedType.Interface)] SkinObject SkinObject, tagSkinKeys Keys, short X, short Y);
        /// <summary>
        /// Takes only the object involved, with no keys or coordinates, unlike the three mouse
        /// methods around it.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Click([MarshalAs(UnmanagedType.Interface)] SkinObject SkinObject);
        /// <summary>
        /// Coordinates arrive as 16-bit short values together with a tagSkinKeys value, the same
        /// signature that MouseHover and MouseUp use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(10)]
        void MouseDown([MarshalAs(UnmanagedType.Interface)] SkinObject SkinObject, tagSkinKeys Keys, short X, short Y);
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MouseUp([MarshalAs(UnmanagedType.Interface)] SkinObject SkinObject, tagSkinKeys Keys, short X, short Y);
        /// <summary>
        /// State and PrevState arrive as plain ints, not as the SkinState type that ISkinObjectDisp
        /// uses for its script state accessors.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(12)]
        void StateChanged([In] [MarshalAs(UnmanagedType.Interface)] SkinObject SkinObject, [In] int State, [In] int PrevState);
    }

    /// <summary>
    /// Dual interface, so the CLR calls its members through vtable slots taken in declaration
    /// order; reordering, inserting or removing a member shifts every later slot and sends calls to
    /// the wrong COM method even though the DispIds stay correct.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("972DE6C1-8B09-11D2-B652-A1FD6CC34260")]
    [ComImport()]
    public interface ISkinForm
    {
        
        // Methods
        [DispId(1)]
        string SkinPath { get; set; }
        /// <summary>
        /// Each get; set; pair here becomes a get_ and a put_ accessor in the vtable, so a property
        /// takes two consecutive slots.
        /// </summary>
        [DispId(2)]
        string Link { get; set; }
        [DispId(3)]
        bool ScanControls { get; set; }
        [DispId(4)]
        string RName { get; set; }
        [DispId(7)]
        SkinObject SkinObject { get; set; }
        [DispId(8)]
        bool AdjustSize { get; set; }
        [DispId(9)]
        bool MoveControls { get; set; }
        /// <summary>
        /// The base path is exposed as a GetBasePath and PutBasePath method pair rather than as one
        /// property, so callers must use both calls to read and write it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetBasePath();
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PutBasePath([In] [MarshalAs(UnmanagedType.BStr)] string NewPath);
        /// <summary>
        /// FHidden only hides the member from type browsers; it can still be called from .NET like
        /// any other member.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void ProcessesTick();
        [DispId(13)]
        SkinSource SkinSource { get; set; }
        [DispId(14)]
        SkinPerformance Performance { get; set; }
        [DispId(15)]
        int AnimationSpeed { get; set; }
        [DispId(16)]
        bool AboutSkin { get; set; }
        /// <summary>
        /// ScaleX and ScaleY are float, a 4-byte single, so values passed in keep that precision
        /// across the COM boundary.
        /// </summary>
        [DispId(17)]
        float ScaleX { get; set; }
        [DispId(18)]
        float ScaleY { get; set; }
        [DispId(19)]
        bool SkinClientArea { get; set; }
        [DispId(20)]
        SkinWorkMode WorkMode { get; set; }
        [DispId(21)]
        bool ShowHints { get; set; }
        [DispId(22)]
        bool NCActivateAware { get; set; }
        [DispId(23)]
        bool FullDragEmulation { get; set; }
    }

    /// <summary>
    /// Offers stock Text and Font members at DispIds -517 and -512, as SkinButtonClass does, and
    /// binds to a form through ApplySkin.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("53FA8D49-2CDD-11D3-9DD0-D3CD4078982A")]
    [ComImport()]
    public interface ISkinLabel
    {
        
        // Methods
        [DispId(-517)]
        string Text { get; set; }
        [DispId(-512)]
        stdole.IFontDisp Font { get; set; }
        /// <summary>
        /// By-value counterpart of the Font setter; both share DispId -512 so that late-bound Let
        /// and Set assignments reach the same COM property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(-512)]
        void let_Font([In] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);
        /// <summary>
        /// Takes the form as a COM interface pointer and reports its outcome as a bool; any HRESULT
        /// failure is thrown instead of being returned.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool ApplySkin([In] [MarshalAs(UnmanagedType.Interface)] SkinForm SkinForm);
        [DispId(4)]
        string Link { get; set; }
        /// <summary>
        /// Getter only; the linked SkinObject is read back from the component and cannot be
        /// assigned here.
        /// </summary>
        [DispId(5)]
        SkinObject SkinObject { get; }
    }

    /// <summary>
    /// Uses SkinObject as both parameter and return type throughout, so calls can be chained, for
    /// example GetTopObject().FindObject(name).
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("6CFC9BA1-FE87-11D2-9DCF-ED29FAFE371D")]
    [ComImport()]
    public interface ISkinObjectDisp
    {
        
        // Methods
        [DispId(-512)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void let_Font([In] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);
        /// <summary>
        /// GetTopObject, GetBottomObject, GetLowerObject and GetUpperObject all take no arguments
        /// and each return a SkinObject interface reference.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SkinObject GetTopObject();
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SkinObject GetBottomObject();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SkinObject GetLowerObject();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SkinObject GetUpperObject();
        /// <summary>
        /// Hidden from type browsers and returns a plain int rather than an object.
        /// </summary>
        [DispId(20)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetRefCount();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(21)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SkinObject FindObject([In] [MarshalAs(UnmanagedType.BStr)] string bstrClass);
        [DispId(27)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SkinObject HitTest([In] int XPos, [In] int YPos);
        /// <summary>
        /// ConvertXToParent and ConvertYToParent take each axis separately along with a target
        /// SkinObject, so converting a point takes two calls.
        /// </summary>
        [DispId(28)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int ConvertXToParent([In] int XPos, [In] [MarshalAs(UnmanagedType.Interface)] SkinObject Parent);
        [DispId(29)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int ConvertYToParent([In] int YPos, [In] [MarshalAs(UnmanagedType.Interface)] SkinObject Parent);
        [DispId(30)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Cut();
        /// <summary>
        /// Relationship is a SkinInsert value that crosses COM as an integer, interpreted against
        /// the Relative object passed with it.
        /// </summary>
        [DispId(31)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Insert([MarshalAs(UnmanagedType.Interface)] SkinObject Relative, SkinInsert Relationship);
        [DispId(33)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ExecuteScript([MarshalAs(UnmanagedType.BStr)] string Script);
        /// <summary>
        /// get_ScriptBody and set_ScriptBody share DispId 40 as one indexed property; the index
        /// addresses the same script list that ScriptAdd appends to and ScriptRemove deletes from.
        /// </summary>
        [DispId(40)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string get_ScriptBody([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(40)]
        void set_ScriptBody([In] int Index, [In] [MarshalAs(UnmanagedType.BStr)] string pVal);
        /// <summary>
        /// Adds a script from a name and a body, both BSTR; later access to it is by index, not by
        /// name.
        /// </summary>
        [DispId(42)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ScriptAdd([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] [MarshalAs(UnmanagedType.BStr)] string Body);
        /// <summary>
        /// Removing by index may change which script later indexes address, so indexes read before
        /// a removal may not hold afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(43)]
        void ScriptRemove([In] int Index);
        /// <summary>
        /// DefaultParameterValue(false) lets C# callers omit UpdateRegion, in which case false is
        /// passed.
        /// </summary>
        [DispId(46)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Refresh([Optional, DefaultParameterValue(false)] [In] bool UpdateRegion);
        /// <summary>
        /// ScriptState, ScriptStateMask, ScriptPrevState and ScriptPrevStateMask are four indexed
        /// SkinState properties, DispIds 49 to 52, each with a get_ and set_ pair addressed by the
        /// same script index.
        /// </summary>
        [DispId(49)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        SkinState get_ScriptState([In] int Index);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(49)]
        void set_ScriptState([In] int Index, [In] SkinState pVal);
        [DispId(50)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        SkinState get_ScriptStateMask([In] int Index);
        [DispId(50)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        void set_ScriptStateMask([In] int Index, [In] SkinState pVal);
        [DispId(51)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        SkinState get_ScriptPrevState([In] int Index);
        [DispId(51)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        void set_ScriptPrevState([In] int Index, [In] SkinState pVal);
        [DispId(52)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        SkinState get_ScriptPrevStateMask([In] int Index);
        [DispId(52)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        void set_ScriptPrevStateMask([In] int Index, [In] SkinState pVal);
        [DispId(54)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SkinObject Clone();
        /// <summary>
        /// Recurse defaults to 1 and ClearBitmaps to 0; both are ints rather than bools, so a call
        /// with only SkinSource passes 1 and 0.
        /// </summary>
        [DispId(56)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PutSkinSource([In] [MarshalAs(UnmanagedType.Interface)] SkinSource SkinSource, [Optional, DefaultParameterValue(1)] [In] int Recurse, [Optional, DefaultParameterValue(0)] [In] int ClearBitmaps);
        /// <summary>
        /// StateOn and StateOff are passed together in one call; Recurse defaults to false when
        /// omitted.
        /// </summary>
        [DispId(61)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetState([In] SkinState StateOn, [In] SkinState StateOff, [Optional, DefaultParameterValue(false)] [In] bool Recurse);
        [DispId(105)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ChooseFont();
    }

    /// <summary>
    /// Panel counterpart of ISkinLabel with the same stock Text and Font ids, plus TextAlign,
    /// DefaultPanel and AdjustSize.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("53FA8D46-2CDD-11D3-9DD0-D3CD4078982A")]
    [ComImport()]
    public interface ISkinPanel
    {
        
        // Methods
        [DispId(-517)]
        string Text { get; set; }
        [DispId(-512)]
        stdole.IFontDisp Font { get; set; }
        [DispId(-512)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void let_Font([In] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);
        [DispId(1)]
        string Link { get; set; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(3)]
        bool ApplySkin([In] [MarshalAs(UnmanagedType.Interface)] SkinForm SkinForm);
        /// <summary>
        /// TextAlign and DefaultPanel take enum values that cross COM as integers;
        /// SkinDefPanelType, declared below, names 0 to 3.
        /// </summary>
        [DispId(4)]
        SkinTextAlign TextAlign { get; set; }
        [DispId(5)]
        SkinDefPanelType DefaultPanel { get; set; }
        [DispId(6)]
        SkinObject SkinObject { get; }
        [DispId(7)]
        bool AdjustSize { get; set; }
    }

    /// <summary>
    /// ShowModal and Show have identical signatures at DispIds 4 and 5, and each returns an int.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("CA478DA0-3920-11D3-9DD0-8067E4A06603")]
    [ComImport()]
    public interface ISkinPopup
    {
        
        // Methods
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int ShowModal([In] [MarshalAs(UnmanagedType.Interface)] SkinSource SkinSource, [In] int hWndOwner, [In] [Optional] [DefaultParameterValue(0)] int hMenu, [In] int SubMenuIndex, [In] int X = -1, [In] int Y = -1, [In] SkinMenuAlign MenuAlign = SkinMenuAlign.skMenuLeftTop);
        /// <summary>
        /// hWndOwner and hMenu are typed int; X and Y default to -1 and MenuAlign to skMenuLeftTop,
        /// while SubMenuIndex, which comes before them, has no default and must be supplied.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Show([In] [MarshalAs(UnmanagedType.Interface)] SkinSource SkinSource, [In] int hWndOwner, [In] [Optional] [DefaultParameterValue(0)] int hMenu, [In] int SubMenuIndex, [In] int X = -1, [In] int Y = -1, [In] SkinMenuAlign MenuAlign = SkinMenuAlign.skMenuLeftTop);
    }

    /// <summary>
    /// Scroll bar interface whose range and step values are plain ints.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("53FA8D4C-2CDD-11D3-9DD0-D3CD4078982A")]
    [ComImport()]
    public interface ISkinScrollBar
    {
        
        // Methods
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool ApplySkin([In] [MarshalAs(UnmanagedType.Interface)] SkinForm SkinForm);
        [DispId(4)]
        string Link { get; set; }
        /// <summary>
        /// Min, Max, SmallChange, LargeChange and Value are separate int properties, each set in
        /// its own COM call.
        /// </summary>
        [DispId(5)]
        int Min { get; set; }
        [DispId(6)]
        int Max { get; set; }
        [DispId(7)]
        int SmallChange { get; set; }
        [DispId(8)]
        int LargeChange { get; set; }
        [DispId(9)]
        int Value { get; set; }
        [DispId(10)]
        SkinScrollType ScrollType { get; set; }
        [DispId(11)]
        SkinObject SkinObject { get; }
    }

    /// <summary>
    /// Holds pictures and key-value data; members that take an index or a key are declared as get_
    /// and set_ method pairs sharing a DispId, because C# has no named indexed properties.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("37DEB787-2D9B-11D3-9DD0-C423E6542E10")]
    [ComImport()]
    public interface ISkinSource
    {
        
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [DispId(-523)]
        void let_SkinPicture([In] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp ppPicture);
        /// <summary>
        /// let_SkinPicture at DispId -523, the standard stock picture identifier, and this let_Font
        /// at -512 are by-value puts of stock properties; this interface has no matching property
        /// declarations for them.
        /// </summary>
        [DispId(-512)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void let_Font([In] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);
        /// <summary>
        /// Index is an int passed by value; get_PictureName and set_PictureName address the same
        /// list that PictureAdd fills and PictureDelete shrinks.
        /// </summary>
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string get_PictureName(int Index);
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(6)]
        void set_PictureName(int Index, [In] [MarshalAs(UnmanagedType.BStr)] string pVal);
        /// <summary>
        /// Stores a picture under a name; GetPicture reads it back by that name, while PictureName
        /// and PictureDelete work by index.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PictureAdd([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp Picture);
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PictureDelete(int Index);
        /// <summary>
        /// Returns a stdole.IPictureDisp interface reference, and any failure HRESULT is raised as
        /// an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(13)]
        [return: ComAliasName("stdole.IPictureDisp")]
        stdole.IPictureDisp GetPicture([In] [MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// LoadSkin and SaveSkin each take one BSTR location and return nothing, so a failure shows
        /// up only as an exception.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LoadSkin([In] [MarshalAs(UnmanagedType.BStr)] string SkinURL);
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveSkin([In] [MarshalAs(UnmanagedType.BStr)] string SkinURL);
        /// <summary>
        /// DataKeyByIndex and DataValueByIndex read and write the key and the value at one
        /// position, DispIds 25 and 26, so a key and its value share an index.
        /// </summary>
        [DispId(25)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string get_DataKeyByIndex([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(25)]
        [SpecialName]
        void set_DataKeyByIndex([In] int Index, [In] [MarshalAs(UnmanagedType.BStr)] string pVal);
        [DispId(26)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string get_DataValueByIndex([In] int Index);
        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        void set_DataValueByIndex([In] int Index, [In] [MarshalAs(UnmanagedType.BStr)] string pVal);
        /// <summary>
        /// get_DataValue and set_DataValue reach the same data by key string instead of by
        /// position, sharing DispId 27.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(27)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName]
        string get_DataValue([In] [MarshalAs(UnmanagedType.BStr)] string Key);
        [DispId(27)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        void set_DataValue([In] [MarshalAs(UnmanagedType.BStr)] string Key, [In] [MarshalAs(UnmanagedType.BStr)] string pVal);
        /// <summary>
        /// Deletes by index, not by key.
        /// </summary>
        [DispId(32)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DataDelete([In] int Index);
    }

    /// <summary>
    /// Values 0 to 5 must match the component's own constants, because enums cross COM as their
    /// integer values.
    /// </summary>
    public enum SkinAlign
    {
        skNone = 0,
        skClient = 1,
        skLeft = 2,
        skRight = 3,
        skBottom = 4,
        skTop = 5
    }

    /// <summary>
    /// Numbering starts at 1, so default(SkinBackAlign), which is 0, has no named member.
    /// </summary>
    public enum SkinBackAlign
    {
        skStretched = 1,
        skTiled = 2
    }

    /// <summary>
    /// No explicit values, so C# assigns 0, 1 and 2 in declaration order; reordering the members
    /// would change the integers sent to COM.
    /// </summary>
    public enum SkinButtonType
    {
        skPushButton,
        skToggleButton,
        skUserButton
    }

    /// <summary>
    /// Implicitly numbered 0 to 3 in declaration order, so skNoDefault is 0 and equals the enum's
    /// default value.
    /// </summary>
    public enum SkinDefPanelType
    {
        skNoDefault,
        skDefaultObject,
        skBorderedObject,
        skDefaultWindow
    }
}
