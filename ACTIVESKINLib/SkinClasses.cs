/*
 * Declares managed COM interop wrappers for a skinning component: form, label, panel, popup,
 * scroll bar, object and source classes, the enums their members take, and a dispatch event
 * interface for buttons with matching delegates. None of the classes holds managed state. Each
 * member is an extern InternalCall stub that the runtime forwards to the COM object created from
 * the class's Guid, so all data lives in that object. The types connect through their signatures:
 * label, panel and scroll bar each expose ApplySkin taking a SkinForm, the form and popup take a
 * SkinSource, and SkinObject members return other SkinObject references for walking and editing a
 * tree.
 */
namespace ACTIVESKINLib {
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System;
	
	
	/// <summary>
	///SkinFormClass Class
	///</summary>
	[ComImport()]
	[Guid("972DE6C2-8B09-11D2-B652-A1FD6CC34260")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces(typeof(_ISkinFormEvents))]
	public class SkinFormClass : _ISkinFormEvents_Event, ISkinForm, SkinForm {
		#region ISkinForm Members
		/// <summary>
		///GetBasePath Method
		///</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string GetBasePath();
		
		/// <summary>
		///PutBasePath Method
		///</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		public extern virtual void PutBasePath([In()][MarshalAs(UnmanagedType.BStr)] string NewPath);
		
		/// <summary>
		///ProcessesTick Method
		///</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public extern virtual void ProcessesTick();
		/// <summary>
		/// SkinPath and the properties after it have no backing field. Each extern accessor is
		/// routed by the runtime to the COM object, and the DispId is the number a caller uses when
		/// it reaches the member through IDispatch. Any check on an assigned value can therefore
		/// happen only inside the COM object, never in this class.
		/// </summary>
		[DispId(1)]
		public extern virtual string SkinPath { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		/// <summary>
		/// Link is passed to the COM object as a plain string. Nothing in this class parses or
		/// validates it, and the same holds for the Link properties of the label, panel and scroll
		/// bar classes.
		/// </summary>
		[DispId(2)]
		public extern virtual string Link { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		/// <summary>
		/// Bool members in this file carry no MarshalAs attribute, so COM interop's default bool
		/// marshaling applies to ScanControls and the other flags below.
		/// </summary>
		[DispId(3)]
		public extern virtual bool ScanControls { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		[DispId(4)]
		public extern virtual string RName { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		/// <summary>
		/// On the form, SkinObject has both get and set, so a caller can hand the COM object a
		/// different SkinObject reference. The label, panel and scroll bar versions of SkinObject
		/// are get-only.
		/// </summary>
		[DispId(7)]
		public extern virtual SkinObject SkinObject { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		[DispId(8)]
		public extern virtual bool AdjustSize { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		[DispId(9)]
		public extern virtual bool MoveControls { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		/// <summary>
		/// SkinSource here is the same interface type that SkinObjectClass.PutSkinSource and
		/// SkinPopupClass.Show and ShowModal take. One SkinSourceClass instance can therefore be
		/// passed to several of these members.
		/// </summary>
		[DispId(13)]
		public extern virtual SkinSource SkinSource { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		/// <summary>
		/// Performance takes a SkinPerformance, which names only 0 and 1. A C# cast such as
		/// (SkinPerformance)2 still compiles, and this stub passes that value on unchanged.
		/// </summary>
		[DispId(14)]
		public extern virtual SkinPerformance Performance { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		/// <summary>
		/// AnimationSpeed is a plain int with no range enforced on the managed side. Zero, negative
		/// and very large values all reach the COM object as given.
		/// </summary>
		[DispId(15)]
		public extern virtual int AnimationSpeed { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		[DispId(16)]
		public extern virtual bool AboutSkin { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		/// <summary>
		/// ScaleX and ScaleY are single-precision floats. Values such as 0.1f are stored inexactly,
		/// so reading a scale back and comparing it for exact equality with the value set can fail.
		/// </summary>
		[DispId(17)]
		public extern virtual float ScaleX { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		[DispId(18)]
		public extern virtual float ScaleY { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		[DispId(19)]
		public extern virtual bool SkinClientArea { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		/// <summary>
		/// WorkMode takes SkinWorkMode, whose zero member is skAutodetectMode. A field or default
		/// of this enum type that was never assigned therefore reads as autodetect.
		/// </summary>
		[DispId(20)]
		public extern virtual SkinWorkMode WorkMode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		[DispId(21)]
		public extern virtual bool ShowHints { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		[DispId(22)]
		public extern virtual bool NCActivateAware { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		[DispId(23)]
		public extern virtual bool FullDragEmulation { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		/// <summary>
		/// The form's events are extern as well. Adding or removing a handler goes through the
		/// runtime's COM event support for the _ISkinFormEvents source interface named in
		/// ComSourceInterfaces, so a handler can only run when the COM object raises the matching
		/// event.
		/// </summary>
		public extern virtual event _ISkinFormEvents_OnSkinNotifyEventHandler OnSkinNotify;
		public extern virtual event _ISkinFormEvents_MouseInEventHandler MouseIn;
		public extern virtual event _ISkinFormEvents_MouseOutEventHandler MouseOut;
		public extern virtual event _ISkinFormEvents_MouseHoverEventHandler MouseHover;
		public extern virtual event _ISkinFormEvents_ClickEventHandler Click;
		public extern virtual event _ISkinFormEvents_DblClickEventHandler DblClick;
		/// <summary>
		/// CalcSizePos, Tick and Render are delegates like the other events, but their parameter
		/// lists come from the delegate types, not from this class. Check those signatures before
		/// writing a handler.
		/// </summary>
		public extern virtual event _ISkinFormEvents_CalcSizePosEventHandler CalcSizePos;
		public extern virtual event _ISkinFormEvents_TickEventHandler Tick;
		public extern virtual event _ISkinFormEvents_RenderEventHandler Render;
		public extern virtual event _ISkinFormEvents_MouseDownEventHandler MouseDown;
		public extern virtual event _ISkinFormEvents_MouseUpEventHandler MouseUp;
		public extern virtual event _ISkinFormEvents_StateChangedEventHandler StateChanged;
		#endregion
	}
	
	/// <summary>
	/// SkinInsert gives the Relationship argument of SkinObjectClass.Insert. It places the inserted
	/// object relative to the Relative argument, with five consecutive values from 0 to 4.
	/// </summary>
	public enum SkinInsert {
		skFirst = 0,
		skLast = 1,
		skNext = 2,
		skPrevious = 3,
		/// <summary>
		/// skChild is the last value, 4. A cast of 5 or more yields an unnamed SkinInsert that
		/// still compiles and is passed to Insert unchanged.
		/// </summary>
		skChild = 4,
	}
	
	/// <summary>
	///SkinLabelClass Class
	///</summary>
	[ComImport()]
	[Guid("53FA8D4A-2CDD-11D3-9DD0-D3CD4078982A")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces(typeof(_ISkinLabelEvents))]
	public class SkinLabelClass : _ISkinLabelEvents_Event, ISkinLabel, SkinLabel {
		
		#region Method Font()
		
		/// <summary>
		///Font Setter
		///</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(-512)]
		public extern virtual void let_Font([In()][MarshalAs(UnmanagedType.Interface)][ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);
		
		#endregion
		
		#region ISkinLabel Members
		/// <summary>
		///ApplySkin Method
		///</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		public extern virtual bool ApplySkin([In()][MarshalAs(UnmanagedType.Interface)] SkinForm SkinForm);
		/// <summary>
		/// Text uses DispId -517, the standard OLE dispatch ID for a text property. Late-bound
		/// callers that look up that standard ID reach this member, so the number must not change.
		/// </summary>
		[DispId(-517)]
		public extern virtual string Text { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		/// <summary>
		/// Font uses -512, the standard OLE font dispatch ID, which it shares with let_Font above.
		/// Both map to the same dispatch member, and let_Font is the separate assignment entry
		/// point for the same font.
		/// </summary>
		[DispId(-512)]
		public extern virtual stdole.IFontDisp Font { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		/// <summary>
		/// On the label, Link uses DispId 4 because ApplySkin takes 3. Dispatch IDs are fixed per
		/// interface, so the numbering differs between these classes.
		/// </summary>
		[DispId(4)]
		public extern virtual string Link { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		/// <summary>
		/// This SkinObject property is get-only on the label. A caller can read the label's object
		/// and modify it through SkinObject members, but cannot replace it.
		/// </summary>
		[DispId(5)]
		public extern virtual SkinObject SkinObject { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		#endregion
	}
	
	/// <summary>
	/// SkinMenuAlign packs two positions into separate bits. Bits 2 and 3 give the horizontal
	/// position (0 left, 4 centered, 8 right), and bits 4 and 5 give the vertical one (0 top, 0x10
	/// centered, 0x20 bottom). Each named value is the sum of one from each group, for example
	/// skMenuRightCentered = 8 + 0x10 = 0x18.
	/// </summary>
	public enum SkinMenuAlign {
		skMenuLeftTop = 0,
		skMenuCenteredTop = 4,
		skMenuRightTop = 8,
		skMenuLeftCentered = 0x10,
		skMenuCentered = 0x14,
		skMenuRightCentered = 0x18,
		skMenuLeftBottom = 0x20,
		skMenuCenteredBottom = 0x24,
		/// <summary>
		/// skMenuRightBottom is written in decimal. 40 equals 0x28, which is 0x20 (bottom) plus 8
		/// (right), so it follows the same layout as the hex members.
		/// </summary>
		skMenuRightBottom = 40,
	}
	
	/// <summary>
	///SkinObjectClass Class
	///</summary>
	[ComImport()]
	[Guid("6CFC9BA2-FE87-11D2-9DCF-ED29FAFE371D")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces(typeof(_ISkinObjectDispEvents))]
	public class SkinObjectClass : _ISkinObjectDispEvents_Event, ISkinObjectDisp, SkinObject {
		
		#region Method Font()
		
		/// <summary>
		///Font Setter
		///</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(-512)]
		public extern virtual void let_Font([In()][MarshalAs(UnmanagedType.Interface)][ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);
		
		#endregion
		
		#region ISkinObjectDisp Members
		/// <summary>
		///GetTopObject Method
		///</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual SkinObject GetTopObject();
		
		/// <summary>
		///GetBottomObject Method
		///</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(17)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual SkinObject GetBottomObject();
		
		/// <summary>
		///GetLowerObject Method
		///</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(18)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual SkinObject GetLowerObject();
		
		/// <summary>
		///GetUpperObject Method
		///</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(19)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual SkinObject GetUpperObject();
		
		/// <summary>
		///GetRefCount Method
		///</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(20)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public extern virtual int GetRefCount();
		
		/// <summary>
		///FindObject Method
		///</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(21)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual SkinObject FindObject([In()][MarshalAs(UnmanagedType.BStr)] string bstrClass);
		
		/// <summary>
		///HitTest Method
		///</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(27)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual SkinObject HitTest([In()] int XPos, [In()] int YPos);
		
		/// <summary>
		///ConvertXToParent Method
		///</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(28)]
		public extern virtual int ConvertXToParent([In()] int XPos, [In()][MarshalAs(UnmanagedType.Interface)] SkinObject Parent);
		
		/// <summary>
		///ConvertYToParent Method
		///</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(29)]
		public extern virtual int ConvertYToParent([In()] int YPos, [In()][MarshalAs(UnmanagedType.Interface)] SkinObject Parent);
		
		#region Method Cut()
		/// <summary>
		///Cut Method
		///</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(30)]
		public extern virtual void Cut();
		#endregion
		
		#region Method Insert()
		/// <summary>
		///Insert Method
		///</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(31)]
		public extern virtual void Insert([MarshalAs(UnmanagedType.Interface)] SkinObject Relative, SkinInsert Relationship);
		#endregion
		
		#region Method ExecuteScript()
		/// <summary>
		///ExecuteScript Method
		///</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(33)]
		public extern virtual void ExecuteScript([MarshalAs(UnmanagedType.BStr)] string Script);
		#endregion
		
		#region Method ScriptBody()
		
		/// <summary>
		///ScriptBody Getter
		///</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(40)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string get_ScriptBody([In()] int Index);
		
		/// <summary>
		///ScriptBody Setter
		///</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(40)]
		public extern virtual void set_ScriptBody([In()] int Index, [In()][MarshalAs(UnmanagedType.BStr)] string pVal);
		
		#endregion
		
		#region Method ScriptAdd()
		/// <summary>
		///ScriptAdd Method
		///</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(42)]
		public extern virtual void ScriptAdd([In()][MarshalAs(UnmanagedType.BStr)] string Name, [In()][MarshalAs(UnmanagedType.BStr)] string Body);
		#endregion
		
		#region Method ScriptRemove()
		/// <summary>
		///ScriptRemove Method
		///</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(43)]
		public extern virtual void ScriptRemove([In()] int Index);
		#endregion
		
		#region Method Refresh()
		/// <summary>
		///Refresh Method
		///</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(46)]
		public extern virtual void Refresh([In()] bool UpdateRegion = false);
		#endregion
		
		#region Method ScriptState()
		
		/// <summary>
		///ScriptState Getter
		///</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(49)]
		public extern virtual SkinState get_ScriptState([In()] int Index);
		
		/// <summary>
		///ScriptState Setter
		///</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(49)]
		public extern virtual void set_ScriptState([In()] int Index, [In()] SkinState pVal);
		
		#endregion
		
		#region Method ScriptStateMask()
		
		/// <summary>
		///ScriptStateMask Getter
		///</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(50)]
		public extern virtual SkinState get_ScriptStateMask([In()] int Index);
		
		/// <summary>
		///ScriptStateMask Setter
		///</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(50)]
		public extern virtual void set_ScriptStateMask([In()] int Index, [In()] SkinState pVal);
		
		#endregion
		
		#region Method ScriptPrevState()
		
		/// <summary>
		///ScriptPrevState Getter
		///</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(51)]
		public extern virtual SkinState get_ScriptPrevState([In()] int Index);
		
		/// <summary>
		///ScriptPrevState Setter
		///</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(51)]
		public extern virtual void set_ScriptPrevState([In()] int Index, [In()] SkinState pVal);
		
		#endregion
		
		#region Method ScriptPrevStateMask()
		
		/// <summary>
		///ScriptPrevStateMask Getter
		///</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(52)]
		public extern virtual SkinState get_ScriptPrevStateMask([In()] int Index);
		
		/// <summary>
		///ScriptPrevStateMask Setter
		///</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(52)]
		public extern virtual void set_ScriptPrevStateMask([In()] int Index, [In()] SkinState pVal);
		
		#endregion
		
		#region Method Clone()
		/// <summary>
		///Clone Method
		///</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(54)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual SkinObject Clone();
		#endregion
		
		#region Method PutSkinSource()
		/// <summary>
		///PutSkinSource Method
		///</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(56)]
		public extern virtual void PutSkinSource([In()][MarshalAs(UnmanagedType.Interface)] SkinSource SkinSource, [In()] int Recurse = 1, [In()] int ClearBitmaps = 0);
		#endregion
		
		#region Method SetState()
		/// <summary>
		///SetState Method
		///</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61)]
		public extern virtual void SetState([In()] SkinState StateOn, [In()] SkinState StateOff, [In()] bool Recurse = false);
		#endregion
		
		#region Method ChooseFont()
		/// <summary>
		///ChooseFont Method
		///</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(105)]
		public extern virtual void ChooseFont();
		#endregion
		#endregion
	}
	
	/// <summary>
	///SkinPanelClass Class
	///</summary>
	[ComImport()]
	[Guid("53FA8D47-2CDD-11D3-9DD0-D3CD4078982A")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces(typeof(_ISkinPanelEvents))]
	public class SkinPanelClass : _ISkinPanelEvents_Event, ISkinPanel, SkinPanel {
		
		#region Method Font()
		
		/// <summary>
		///Font Setter
		///</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(-512)]
		public extern virtual void let_Font([In()][MarshalAs(UnmanagedType.Interface)][ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);
		
		#endregion
		
		#region ISkinPanel Members
		/// <summary>
		///ApplySkin Method
		///</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		public extern virtual bool ApplySkin([In()][MarshalAs(UnmanagedType.Interface)] SkinForm SkinForm);
		/// <summary>
		/// The panel's Text, like the label's, uses standard DispId -517, and its Font uses -512.
		/// This keeps both classes reachable by the same standard dispatch IDs.
		/// </summary>
		[DispId(-517)]
		public extern virtual string Text { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		[DispId(-512)]
		public extern virtual stdole.IFontDisp Font { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		/// <summary>
		/// On the panel, Link uses DispId 1 while ApplySkin keeps DispId 3, so the numbering
		/// differs from the label's. Calls through IDispatch must use these exact IDs.
		/// </summary>
		[DispId(1)]
		public extern virtual string Link { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		/// <summary>
		/// TextAlign takes SkinTextAlign, which combines a position with optional flag bits. See
		/// that enum below for how the values are built.
		/// </summary>
		[DispId(4)]
		public extern virtual SkinTextAlign TextAlign { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		[DispId(5)]
		public extern virtual SkinDefPanelType DefaultPanel { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		/// <summary>
		/// The panel's SkinObject has no setter, the same as the label's.
		/// </summary>
		[DispId(6)]
		public extern virtual SkinObject SkinObject { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// AdjustSize appears on both the form and the panel, but under different DispIds (8 and
		/// 7). A late-bound caller must use the ID of the object it holds.
		/// </summary>
		[DispId(7)]
		public extern virtual bool AdjustSize { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		#endregion
	}
	
	/// <summary>
	/// SkinPerformance has a zero member, skDefPerformance. An unassigned value of this type is
	/// therefore the default setting rather than an unnamed value.
	/// </summary>
	public enum SkinPerformance {
		skDefPerformance = 0,
		skMinResources = 1,
	}
	
	/// <summary>
	///SkinPopupClass Class
	///</summary>
	[ComImport()]
	[Guid("CA478DA1-3920-11D3-9DD0-8067E4A06603")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class SkinPopupClass : ISkinPopup, SkinPopup {
		#region ISkinPopup Members
		/// <summary>
		///ShowModal Method
		///</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		public extern virtual int ShowModal([In()][MarshalAs(UnmanagedType.Interface)] SkinSource SkinSource, [In()] int hWndOwner, [In(), Optional(), DefaultParameterValue(0)] int hMenu, [In()] int SubMenuIndex, [In()] int X = -1, [In()] int Y = -1, [In()] SkinMenuAlign MenuAlign = SkinMenuAlign.skMenuLeftTop);
		
		/// <summary>
		///Show Method
		///</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		public extern virtual int Show([In()][MarshalAs(UnmanagedType.Interface)] SkinSource SkinSource, [In()] int hWndOwner, [In(), Optional(), DefaultParameterValue(0)] int hMenu, [In()] int SubMenuIndex, [In()] int X = -1, [In()] int Y = -1, [In()] SkinMenuAlign MenuAlign = SkinMenuAlign.skMenuLeftTop);
		#endregion
	}
	
	/// <summary>
	///SkinScrollBarClass Class
	///</summary>
	[ComImport()]
	[Guid("53FA8D4D-2CDD-11D3-9DD0-D3CD4078982A")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComSourceInterfaces(typeof(_ISkinScrollBarEvents))]
	public class SkinScrollBarClass : _ISkinScrollBarEvents_Event, ISkinScrollBar, SkinScrollBar {
		#region ISkinScrollBar Members
		/// <summary>
		///ApplySkin Method
		///</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		public extern virtual bool ApplySkin([In()][MarshalAs(UnmanagedType.Interface)] SkinForm SkinForm);
		/// <summary>
		/// On the scroll bar, ApplySkin is DispId 3 and Link is 4, which matches the label's
		/// numbering.
		/// </summary>
		[DispId(4)]
		public extern virtual string Link { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		/// <summary>
		/// Min, Max, SmallChange, LargeChange and Value are independent int properties. Nothing on
		/// the managed side keeps Min ≤ Value ≤ Max. Setting Min = 10, Max = 5 or Value = 100 with
		/// Max = 50 reaches the COM object unchanged.
		/// </summary>
		[DispId(5)]
		public extern virtual int Min { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		[DispId(6)]
		public extern virtual int Max { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		[DispId(7)]
		public extern virtual int SmallChange { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		[DispId(8)]
		public extern virtual int LargeChange { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		/// <summary>
		/// Value is the property whose changes the Change event below is declared for. Handlers
		/// attach through the _ISkinScrollBarEvents source interface named on the class.
		/// </summary>
		[DispId(9)]
		public extern virtual int Value { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		/// <summary>
		/// ScrollType chooses between the two SkinScrollType values, 1 for horizontal and 2 for
		/// vertical.
		/// </summary>
		[DispId(10)]
		public extern virtual SkinScrollType ScrollType { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		/// <summary>
		/// The scroll bar's SkinObject is get-only.
		/// </summary>
		[DispId(11)]
		public extern virtual SkinObject SkinObject { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// Change is the only event this class declares. Its handler signature comes from
		/// _ISkinScrollBarEvents_ChangeEventHandler.
		/// </summary>
		public extern virtual event _ISkinScrollBarEvents_ChangeEventHandler Change;
		#endregion
	}
	
	/// <summary>
	/// SkinScrollType has no zero member. default(SkinScrollType) is therefore 0, which is neither
	/// skHScroll nor skVScroll, so a scroll type should be set explicitly.
	/// </summary>
	public enum SkinScrollType {
		skHScroll = 1,
		skVScroll = 2,
	}
	
	/// <summary>
	///SkinSourceClass Class
	///</summary>
	[ComImport()]
	[Guid("53FA8D44-2CDD-11D3-9DD0-D3CD4078982A")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComSourceInterfaces(typeof(_ISkinSourceEvents))]
	public class SkinSourceClass : _ISkinSourceEvents_Event, ISkinSource, SkinSource {
		
		#region Method SkinPicture()
		
		/// <summary>
		///SkinPicture Setter
		///</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(-523)]
		public extern virtual void let_SkinPicture([In()][MarshalAs(UnmanagedType.Interface)][ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp ppPicture);
		
		#endregion
		
		#region Method Font()
		
		/// <summary>
		///Font Setter
		///</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(-512)]
		public extern virtual void let_Font([In()][MarshalAs(UnmanagedType.Interface)][ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);
		
		#endregion
		
		#region Method PictureName()
		
		/// <summary>
		///PictureName Getter
		///</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(6)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string get_PictureName(int Index);
		
		/// <summary>
		///PictureName Setter
		///</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(6)]
		public extern virtual void set_PictureName(int Index, [In()][MarshalAs(UnmanagedType.BStr)] string pVal);
		
		#endregion
		
		#region Method PictureAdd()
		/// <summary>
		///PictureAdd Method
		///</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		public extern virtual void PictureAdd([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Interface)][ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp Picture);
		#endregion
		
		#region Method PictureDelete()
		/// <summary>
		///PictureDelete Method
		///</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		public extern virtual void PictureDelete(int Index);
		#endregion
		
		#region ISkinSource Members
		/// <summary>
		///GetPicture Method
		///</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(13)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[return: ComAliasName("stdole.IPictureDisp")]
		public extern virtual stdole.IPictureDisp GetPicture([In()][MarshalAs(UnmanagedType.BStr)] string Name);
		
		/// <summary>
		///LoadSkin Method
		///</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(14)]
		public extern virtual void LoadSkin([In()][MarshalAs(UnmanagedType.BStr)] string SkinURL);
		
		/// <summary>
		///SaveSkin Method
		///</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		public extern virtual void SaveSkin([In()][MarshalAs(UnmanagedType.BStr)] string SkinURL);
		#endregion
		
		#region Method DataKeyByIndex()
		
		/// <summary>
		///DataKeyByIndex Getter
		///</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(25)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string get_DataKeyByIndex([In()] int Index);
		
		/// <summary>
		///DataKeyByIndex Setter
		///</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(25)]
		public extern virtual void set_DataKeyByIndex([In()] int Index, [In()][MarshalAs(UnmanagedType.BStr)] string pVal);
		
		#endregion
		
		#region Method DataValueByIndex()
		
		/// <summary>
		///DataValueByIndex Getter
		///</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(26)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string get_DataValueByIndex([In()] int Index);
		
		/// <summary>
		///DataValueByIndex Setter
		///</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(26)]
		public extern virtual void set_DataValueByIndex([In()] int Index, [In()][MarshalAs(UnmanagedType.BStr)] string pVal);
		
		#endregion
		
		#region Method DataValue()
		
		/// <summary>
		///DataValue Getter
		///</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(27)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string get_DataValue([In()][MarshalAs(UnmanagedType.BStr)] string Key);
		
		/// <summary>
		///DataValue Setter
		///</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(27)]
		public extern virtual void set_DataValue([In()][MarshalAs(UnmanagedType.BStr)] string Key, [In()][MarshalAs(UnmanagedType.BStr)] string pVal);
		
		#endregion
		
		#region Method DataDelete()
		/// <summary>
		///DataDelete Method
		///</summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(32)]
		public extern virtual void DataDelete([In()] int Index);
		#endregion
	}
	
	/// <summary>
	/// SkinState values are single bits, so they can be OR-ed into masks. For example, skMouseOver
	/// | skPressed = 0x10 | 0x100 = 0x110. Masks of this kind are what SetState's StateOn and
	/// StateOff and the ScriptState and mask accessors take. The enum has no Flags attribute, so a
	/// combined value like 0x110 prints as a number from ToString.
	/// </summary>
	public enum SkinState {
		skActivated = 1,
		skCreated = 2,
		skMouseOver = 0x10,
		skCaptured = 0x20,
		skLeftButton = 0x40,
		skRightButton = 0x80,
		skPressed = 0x100,
		skEnabled = 0x200,
		/// <summary>
		/// skUser1 and skUser2 sit at 0x1000 and 0x2000, above every other named bit. A mask such
		/// as skUser1 | skEnabled = 0x1200 keeps them distinct.
		/// </summary>
		skUser1 = 0x1000,
		skUser2 = 0x2000,
	}
	
	/// <summary>
	/// The SkinTextAlign position values use the low four bits. The two low bits give the
	/// horizontal position (0 left, 1 centered, 2 right), and bits 2 and 3 give the vertical one (0
	/// top, 4 centered, 8 bottom). For example, skRightBottom = 8 + 2 = 10.
	/// </summary>
	public enum SkinTextAlign {
		skLeftTop = 0,
		skCenteredTop = 1,
		skRightTop = 2,
		skLeftCentered = 4,
		skCentered = 5,
		skRightCentered = 6,
		skLeftBottom = 8,
		skCenteredBottom = 9,
		skRightBottom = 10,
		/// <summary>
		/// The sk_ flags lie above bit 3, so they never overlap a position value. For example,
		/// skRightBottom | sk_End_Ellipsis = 0x000A | 0x8000 = 0x800A keeps both parts separate.
		/// Like SkinState, this enum has no Flags attribute.
		/// </summary>
		sk_RtLReading = 0x20000,
		sk_ExpandTabs = 0x40,
		sk_NoPrefix = 0x800,
		sk_Path_Ellipsis = 0x4000,
		sk_End_Ellipsis = 0x8000,
		sk_Word_Ellipsis = 0x40000,
	}
	
	/// <summary>
	/// SkinWorkMode covers automatic detection (0), runtime (1) and design (2). It is used only by
	/// SkinFormClass.WorkMode in this file.
	/// </summary>
	public enum SkinWorkMode {
		skAutodetectMode = 0,
		skRuntimeMode = 1,
		skDesignMode = 2,
	}
	
	/// <summary>
	/// This event interface is IDispatch-only, so events arrive by DispId through IDispatch.Invoke
	/// and not by method name or order. Renumbering 1 to 3 would break the link with the COM object
	/// raising them.
	/// </summary>
	[ComImport()]
	[Guid("53FA8D42-2CDD-11D3-9DD0-D3CD4078982A")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _ISkinButtonEvents {
		
		/// <summary>
		/// Click is dispatch ID 1 and takes no arguments, matching
		/// _ISkinButtonEvents_ClickEventHandler below.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		void Click();
		
		/// <summary>
		/// Down is dispatch ID 2 and also takes no arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		void Down();
		
		/// <summary>
		/// Up is dispatch ID 3 and also takes no arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		void Up();
	}
	
	/// <summary>
	/// These parameterless delegates mirror the three event methods one for one. ComVisible(false)
	/// keeps them out of what COM sees from this assembly.
	/// </summary>
	[ComVisible(false)]
	public delegate void _ISkinButtonEvents_ClickEventHandler();
	
	[ComVisible(false)]
	public delegate void _ISkinButtonEvents_DownEventHandler();
	
	/// <summary>
	/// Up's delegate, like Click's and Down's, carries no data, so a handler cannot learn position
	/// or button from the call itself.
	/// </summary>
	[ComVisible(false)]
	public delegate void _ISkinButtonEvents_UpEventHandler();
}
