/*
 * Hosts a COM skinning control, identified by its class GUID, inside a Windows Forms AxHost and
 * exposes its interface to .NET code. AxHost creates the control, then calls AttachInterfaces,
 * which stores the ISkinForm reference in ocx, and then CreateSink, which connects an event
 * multicaster through a connection point and keeps the cookie. Every property and public method
 * forwards to ocx after checking it for null. Incoming COM events reach the internal Raise
 * methods, which invoke the public .NET events with one of the argument classes defined after the
 * host class. DetachSink later uses the stored cookie to disconnect that event link.
 */
using System;
using Microsoft.Win32;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AxACTIVESKINLib
{
	/// <summary>
	/// The designer uses OnSkinNotify as the event it wires up when the control is double-clicked.
	/// </summary>
	[ DefaultEvent("OnSkinNotify") ]	
	[ AxHost.ClsidAttribute("{972de6c2-8b09-11d2-b652-a1fd6cc34260}") ]
	[ DesignTimeVisible(true) ]
	public class AxSkinForm : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// This stays null until AttachInterfaces succeeds. Every wrapper member checks it first,
        /// so members used before the control is created, or after a failed cast, throw
        /// InvalidActiveXStateException.
        /// </summary>
        private ACTIVESKINLib.ISkinForm  ocx;
        /// <summary>
        /// Set only in CreateSink, where it is passed to the connection point as the sink object.
        /// Keeping it in a field means the wrapper holds a reference to the sink for as long as the
        /// link exists.
        /// </summary>
        private AxSkinFormEventMulticaster eventMulticaster;
        /// <summary>
        /// Null until the ConnectionPointCookie constructor in CreateSink returns without throwing.
        /// It is the only handle DetachSink has for breaking the event link.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// This string must match the ClsidAttribute GUID above. AxHost uses it to create the
        /// control, so changing only one of the two makes the wrapper host a different class.
        /// </summary>
        public AxSkinForm() : base("972de6c2-8b09-11d2-b652-a1fd6cc34260") 
        {
        }
        
        /// <summary>
        /// The DispId values must match the control's dispatch interface. They are not consecutive,
        /// so no value can be inferred from its neighbours.
        /// </summary>
        [DispId(1)] 
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
        public virtual System.String SkinPath 
        {
            // The getter reads the value from the control on every call. The wrapper keeps no copy
            // of its own, so nothing here can go stale.
            get 
            {
                if (ocx == null)
                {
                    // Passing PropertyGet lets the exception report that a read, not a write, was
                    // tried before the interface was available.
                    throw new AxHost.InvalidActiveXStateException("SkinPath" , AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SkinPath;
            }
            // The setter passes value on exactly as given, null included. The wrapper checks
            // nothing, so any validation happens in the control or not at all.
            set 
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SkinPath" , AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SkinPath = value;
            }
        }

        /// <summary>
        /// DesignerSerializationVisibility.Hidden is on every property in this class. It stops the
        /// Windows Forms designer from writing an assignment for the value into the form's
        /// generated initialization code.
        /// </summary>
        [DispId(2)] 
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
        public virtual System.String Link 
        {
            get 
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Link" , AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Link;
            }
            set 
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Link" , AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Link = value;
            }
        }
        
        [DispId(3)] 
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
        public virtual bool ScanControls 
        {
            // The getter has the same shape as SkinPath's: a null check, then a direct read
            // through the interface, with no conversion of the bool.
            get 
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ScanControls" , AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ScanControls;
            }
            set 
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ScanControls" , AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ScanControls = value;
            }
        }

        /// <summary>
        /// Browsable(false) removes RName from the Properties window only. Code can still read and
        /// write it like any other property here. Five properties carry this attribute: RName,
        /// SkinObject, MoveControls, SkinSource and NCActivateAware.
        /// </summary>
        [DispId(4)] 
        [Browsable(false)] 
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]         
        public virtual System.String RName 
        {
            get 
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("RName" , AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.RName;
            }
            set 
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("RName" , AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.RName = value;
            }
        }

        /// <summary>
        /// The numbering jumps from 4 to 7 here, and later from 9 to 13 at SkinSource. From 13 up
        /// to 23 it runs without gaps.
        /// </summary>
        [DispId(7)] 
        [Browsable(false)] 
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
        public virtual ACTIVESKINLib.SkinObject SkinObject 
        {
            // The object reference the control returns is handed to the caller directly. The
            // wrapper adds no layer of its own around it.
            get 
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SkinObject" , AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SkinObject;
            }
            // Assigning here gives the control an object reference. The wrapper does not hold on
            // to value after the call.
            set 
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SkinObject" , AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SkinObject = value;
            }
        }

        [DispId(8)] 
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
        public virtual bool AdjustSize 
        {
            get 
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AdjustSize" , AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The bool is forwarded as read, with no default substituted when the control has
                // not been configured.
                return ocx.AdjustSize;
            }
            set 
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AdjustSize" , AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.AdjustSize = value;
            }
        }

        /// <summary>
        /// Unlike AdjustSize just above, this flag is hidden from the Properties window, but it can
        /// still be set in code.
        /// </summary>
        [DispId(9)] 
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)] 
        public virtual bool MoveControls 
        {
            get 
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MoveControls" , AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.MoveControls;
            }
            set 
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MoveControls" , AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.MoveControls = value;
            }
        }

        [DispId(13)] 
        [Browsable(false)] 
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
        public virtual ACTIVESKINLib.SkinSource SkinSource 
        {
            get 
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SkinSource" , AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SkinSource;
            }
            set 
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SkinSource" , AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SkinSource = value;
            }
        }

        /// <summary>
        /// A C# enum variable can hold any value of its underlying type. The setter forwards value
        /// without checking that it is a defined SkinPerformance member.
        /// </summary>
        [DispId(14)] 
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
        public virtual ACTIVESKINLib.SkinPerformance Performance 
        {
            get 
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Performance" , AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Performance;
            }
            set 
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Performance" , AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Performance = value;
            }
        }

        /// <summary>
        /// No range is enforced here. Zero, negative numbers and int.MaxValue all reach the control
        /// unchanged.
        /// </summary>
        [DispId(15)] 
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
        public virtual int AnimationSpeed 
        {
            get 
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AnimationSpeed" , AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.AnimationSpeed;
            }
            set 
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AnimationSpeed" , AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.AnimationSpeed = value;
            }
        }

        [DispId(16)] 
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
        public virtual bool AboutSkin 
        {
            get 
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AboutSkin" , AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.AboutSkin;
            }
            set 
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AboutSkin" , AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.AboutSkin = value;
            }
        }

        /// <summary>
        /// Any float is passed to the control as given, including zero, negative values, NaN or
        /// infinity. The wrapper checks nothing.
        /// </summary>
        [DispId(17)] 
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
        public virtual float ScaleX 
        {
            get 
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ScaleX" , AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ScaleX;
            }
            set 
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ScaleX" , AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ScaleX = value;
            }
        }

        /// <summary>
        /// ScaleY is set independently of ScaleX. The wrapper does not keep the two in step, so
        /// setting one leaves the other as it was.
        /// </summary>
        [DispId(18)] 
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
        public virtual float ScaleY 
        {
            get 
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ScaleY" , AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ScaleY;
            }
            set 
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ScaleY" , AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ScaleY = value;
            }
        }

        [DispId(19)] 
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
        public virtual bool SkinClientArea 
        {
            get 
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SkinClientArea" , AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SkinClientArea;
            }
            set 
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SkinClientArea" , AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SkinClientArea = value;
            }
        }

        /// <summary>
        /// As with Performance, an undefined enum value is forwarded to the control without
        /// complaint.
        /// </summary>
        [DispId(20)] 
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
        public virtual ACTIVESKINLib.SkinWorkMode WorkMode 
        {
            get 
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("WorkMode" , AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.WorkMode;
            }
            set 
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("WorkMode" , AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.WorkMode = value;
            }
        }

        [DispId(21)] 
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
        public virtual bool ShowHints 
        {
            get 
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowHints" , AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ShowHints;
            }
            set 
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowHints" , AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ShowHints = value;
            }
        }

        /// <summary>
        /// Another Browsable(false) property. It is reachable from code but not shown in the
        /// designer.
        /// </summary>
        [DispId(22)] 
        [Browsable(false)] 
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
        public virtual bool NCActivateAware 
        {
            get 
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("NCActivateAware" , AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.NCActivateAware;
            }
            set 
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("NCActivateAware" , AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.NCActivateAware = value;
            }
        }

        [DispId(23)] 
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
        public virtual bool FullDragEmulation 
        {
            get 
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FullDragEmulation" , AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.FullDragEmulation;
            }
            set 
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FullDragEmulation" , AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The write goes to the control at once. The wrapper does no deferred or batched
                // update.
                ocx.FullDragEmulation = value;
            }
        }

        /// <summary>
        /// These events are raised only through the Raise methods. Those methods are called by the
        /// multicaster, so nothing fires until CreateSink has connected it.
        /// </summary>
        public event _ISkinFormEvents_OnSkinNotifyEventHandler OnSkinNotify;
        /// <summary>
        /// MouseIn and MouseOut keep the control's names, since Control has no events with these
        /// names for them to clash with.
        /// </summary>
        public event _ISkinFormEvents_MouseInEventHandler MouseIn;
        public event _ISkinFormEvents_MouseOutEventHandler MouseOut;
        /// <summary>
        /// The Event suffix on MouseHoverEvent, ClickEvent, MouseDownEvent and MouseUpEvent keeps
        /// them apart from Control's own MouseHover, Click, MouseDown and MouseUp events, which a
        /// plain name would hide.
        /// </summary>
        public event _ISkinFormEvents_MouseHoverEventHandler MouseHoverEvent;
        public event _ISkinFormEvents_ClickEventHandler ClickEvent;
        /// <summary>
        /// DblClick keeps the control's name. Control calls its own event DoubleClick, so there is
        /// no clash.
        /// </summary>
        public event _ISkinFormEvents_DblClickEventHandler DblClick;
        /// <summary>
        /// CalcSizePos, Tick and Render, like ClickEvent, deliver an argument holding only a
        /// skinObject.
        /// </summary>
        public event _ISkinFormEvents_CalcSizePosEventHandler CalcSizePos;
        public event _ISkinFormEvents_TickEventHandler Tick;
        public event _ISkinFormEvents_RenderEventHandler Render;
        public event _ISkinFormEvents_MouseDownEventHandler MouseDownEvent;
        public event _ISkinFormEvents_MouseUpEventHandler MouseUpEvent;
        /// <summary>
        /// StateChanged is the only event whose argument carries integer state values rather than
        /// coordinates or strings.
        /// </summary>
        public event _ISkinFormEvents_StateChangedEventHandler StateChanged;

        /// <summary>
        /// Each call asks the control again. The wrapper stores no base path of its own, so
        /// PutBasePath and this method share state only through the control.
        /// </summary>
        public virtual string GetBasePath() 
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetBasePath" , AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetBasePath();
        }

        /// <summary>
        /// newPath goes to the control unchecked. An empty or null string is not filtered here.
        /// </summary>
        public virtual void PutBasePath(string newPath) 
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PutBasePath" , AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.PutBasePath(newPath);
        }

        /// <summary>
        /// This forwards directly to the control and adds nothing of its own beyond the null check.
        /// </summary>
        public virtual void ProcessesTick() 
        {
            if (ocx == null)
            {
                // All three methods use MethodInvoke as the invoke kind. That separates their
                // failures from property get and set failures in the exception.
                throw new AxHost.InvalidActiveXStateException("ProcessesTick" , AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ProcessesTick();
        }

        /// <summary>
        /// AxHost calls this once the control is running, to route its COM events to the Raise
        /// methods below. Any failure is swallowed, so a control without a working event source
        /// still loads, but raises no events.
        /// </summary>
        protected override void CreateSink() 
        {
            // If the cookie constructor throws after the multicaster is built, eventMulticaster
            // stays set while cookie does not.
            try 
            {
                // The multicaster is built before the connection point is opened, because the
                // connection point needs it as the sink object.
                eventMulticaster = new AxSkinFormEventMulticaster(this);
                // The connection point links the multicaster to the control's _ISkinFormEvents
                // source. The cookie is kept so DetachSink can later disconnect that same link.
                cookie = new AxHost.ConnectionPointCookie(ocx , 
                                                          eventMulticaster , 
                                                          typeof(ACTIVESKINLib._ISkinFormEvents));
            }
            catch (Exception) 
            {
            }
        }

        /// <summary>
        /// Reverses CreateSink by disconnecting through the saved cookie. The eventMulticaster
        /// field is left as it was.
        /// </summary>
        protected override void DetachSink() 
        {
            try 
            {
                // This assumes CreateSink stored a cookie. If it did not, the resulting exception
                // is caught here along with any disconnect failure, so detaching never throws out
                // of this method.
                cookie.Disconnect();
            }
            catch (Exception) 
            {
            }
        }

        /// <summary>
        /// AxHost calls this after the control is created, and before CreateSink. CreateSink passes
        /// ocx to the connection point, so ocx must already be set at that point.
        /// </summary>
        protected override void AttachInterfaces() 
        {
            // ocx is assigned only when the cast succeeds. A failed cast leaves whatever ocx held
            // before.
            try 
            {
                // If this cast or GetOcx throws, the exception is dropped and ocx stays null.
                // Every property and method below then throws InvalidActiveXStateException instead
                // of reaching the control.
                ocx = (ACTIVESKINLib.ISkinForm) GetOcx();
            }
            catch (Exception) 
            {
            }
        }
  
        /// <summary>
        /// The multicaster calls this when the control fires the event. The sender and argument
        /// object are passed on to subscribers unchanged.
        /// </summary>
        internal void RaiseOnOnSkinNotify(object sender, _ISkinFormEvents_OnSkinNotifyEvent e)
        {
            // The null check skips the call when no handler is attached. The same pattern is
            // repeated in every Raise method below.
            if (OnSkinNotify != null)
			{
				OnSkinNotify(sender, e);	
			}
        }
        
        /// <summary>
        /// The same argument object reference is passed to every subscriber. A field that one
        /// handler overwrites is therefore what later handlers on the same event read.
        /// </summary>
        internal void RaiseOnMouseIn(object sender, _ISkinFormEvents_MouseInEvent e)
        {
            if (MouseIn != null)
			{
				MouseIn(sender, e);	
			}
        }
        
        /// <summary>
        /// If a handler throws, the remaining handlers on the delegate are skipped, and the
        /// exception leaves this method to whatever called it.
        /// </summary>
        internal void RaiseOnMouseOut(object sender, _ISkinFormEvents_MouseOutEvent e)
        {
            if (MouseOut != null)
			{
				MouseOut(sender, e);	
			}
        }
        
        /// <summary>
        /// Raised under the name MouseHoverEvent, so code subscribed only to the inherited
        /// MouseHover event receives nothing from here.
        /// </summary>
        internal void RaiseOnMouseHoverEvent(object sender, _ISkinFormEvents_MouseHoverEvent e)
        {
            if (MouseHoverEvent != null)
			{
				MouseHoverEvent(sender, e);	
			}
        }
        
        /// <summary>
        /// Likewise, handlers on the inherited Click event are not called from this method. Only
        /// ClickEvent subscribers are.
        /// </summary>
        internal void RaiseOnClickEvent(object sender, _ISkinFormEvents_ClickEvent e)
        {
            if (ClickEvent != null)
			{
				ClickEvent(sender, e);	
			}
        }
        
        internal void RaiseOnDblClick(object sender, _ISkinFormEvents_DblClickEvent e)
        {
            if (DblClick != null)
			{
				DblClick(sender, e);	
			}
        }
        
        internal void RaiseOnCalcSizePos(object sender, _ISkinFormEvents_CalcSizePosEvent e)
        {
            if (CalcSizePos != null)
			{
				CalcSizePos(sender, e);	
			}
        }
        
        /// <summary>
        /// Handlers run synchronously on the calling thread, so this method returns only after
        /// every subscribed handler has finished.
        /// </summary>
        internal void RaiseOnTick(object sender, _ISkinFormEvents_TickEvent e)
        {
            if (Tick != null)
			{
				Tick(sender, e);	
			}
        }
        
        /// <summary>
        /// The argument carries just the skin object. A handler gets nothing else from the event to
        /// decide what to do.
        /// </summary>
        internal void RaiseOnRender(object sender, _ISkinFormEvents_RenderEvent e)
        {
            if (Render != null)
			{
				Render(sender, e);	
			}
        }
        
        /// <summary>
        /// The argument carries keys and x, y alongside the skin object, in the same layout as
        /// MouseUpEvent.
        /// </summary>
        internal void RaiseOnMouseDownEvent(object sender, _ISkinFormEvents_MouseDownEvent e)
        {
            if (MouseDownEvent != null)
			{
				MouseDownEvent(sender, e);	
			}
        }
        
        internal void RaiseOnMouseUpEvent(object sender, _ISkinFormEvents_MouseUpEvent e)
        {
            if (MouseUpEvent != null)
			{
				MouseUpEvent(sender, e);	
			}
        }
        
        /// <summary>
        /// state and prevState reach handlers together in one argument object, so a handler can
        /// compare them without tracking earlier events itself.
        /// </summary>
        internal void RaiseOnStateChanged(object sender, _ISkinFormEvents_StateChangedEvent e)
        {
            if (StateChanged != null)
			{
				StateChanged(sender, e);	
			}
        }
    }
    
    /// <summary>
    /// The argument classes below hold plain public fields. Handlers can read or overwrite these
    /// fields, and there is no validation at all.
    /// </summary>
    public class _ISkinFormEvents_OnSkinNotifyEvent
    {
        
        /// <summary>
        /// Both strings come straight from the control's event. Nothing here checks them against
        /// any list of classes or events.
        /// </summary>
        public System.String skinClass;
        
        public System.String skinEvent;

        /// <summary>
        /// Stores both references as given, so handlers receive exactly the values the constructor
        /// was called with.
        /// </summary>
        public _ISkinFormEvents_OnSkinNotifyEvent(System.String skinClass, System.String skinEvent)
        {
            this.skinClass = skinClass;
            this.skinEvent = skinEvent;
        }
    }
    
    /// <summary>
    /// Six argument classes share this exact layout of skinObject, keys, x and y: MouseIn,
    /// MouseOut, MouseHover, DblClick, MouseDown and MouseUp.
    /// </summary>
    public class _ISkinFormEvents_MouseInEvent
    {
        
        public ACTIVESKINLib.SkinObject skinObject;
        
        /// <summary>
        /// Holds a tagSkinKeys value as passed in. The constructor accepts any value of that type
        /// without checking it.
        /// </summary>
        public ACTIVESKINLib.tagSkinKeys keys;
        
        public System.Int16 x;
        
        public System.Int16 y;

        /// <summary>
        /// The x and y fields are Int16, so the control can only report coordinates between -32768
        /// and 32767.
        /// </summary>
        public _ISkinFormEvents_MouseInEvent(ACTIVESKINLib.SkinObject skinObject, ACTIVESKINLib.tagSkinKeys keys, System.Int16 x, System.Int16 y)
        {
            this.skinObject = skinObject;
            this.keys = keys;
            this.x = x;
            this.y = y;
        }
    }
    
    public class _ISkinFormEvents_MouseOutEvent
    {
        
        public ACTIVESKINLib.SkinObject skinObject;
        
        public ACTIVESKINLib.tagSkinKeys keys;
        
        public System.Int16 x;
        
        public System.Int16 y;

        public _ISkinFormEvents_MouseOutEvent(ACTIVESKINLib.SkinObject skinObject, ACTIVESKINLib.tagSkinKeys keys, System.Int16 x, System.Int16 y)
        {
            this.skinObject = skinObject;
            this.keys = keys;
            this.x = x;
            this.y = y;
        }
    }
    
    public class _ISkinFormEvents_MouseHoverEvent
    {
        
        public ACTIVESKINLib.SkinObject skinObject;
        
        public ACTIVESKINLib.tagSkinKeys keys;
        
        public System.Int16 x;
        
        public System.Int16 y;

        public _ISkinFormEvents_MouseHoverEvent(ACTIVESKINLib.SkinObject skinObject, ACTIVESKINLib.tagSkinKeys keys, System.Int16 x, System.Int16 y)
        {
            this.skinObject = skinObject;
            this.keys = keys;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// Carries only the skin object, with no keys or coordinates. DblClick, by contrast, carries
    /// all four fields.
    /// </summary>
    public class _ISkinFormEvents_ClickEvent
    {
        
        public ACTIVESKINLib.SkinObject skinObject;

        public _ISkinFormEvents_ClickEvent(ACTIVESKINLib.SkinObject skinObject)
        {
            this.skinObject = skinObject;
        }
    }
    
    public class _ISkinFormEvents_DblClickEvent
    {
        
        public ACTIVESKINLib.SkinObject skinObject;
        
        public ACTIVESKINLib.tagSkinKeys keys;
        
        public System.Int16 x;
        
        public System.Int16 y;

        public _ISkinFormEvents_DblClickEvent(ACTIVESKINLib.SkinObject skinObject, ACTIVESKINLib.tagSkinKeys keys, System.Int16 x, System.Int16 y)
        {
            this.skinObject = skinObject;
            this.keys = keys;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// CalcSizePos, Tick and Render have this same single-field shape as ClickEvent.
    /// </summary>
    public class _ISkinFormEvents_CalcSizePosEvent
    {
        
        public ACTIVESKINLib.SkinObject skinObject;

        public _ISkinFormEvents_CalcSizePosEvent(ACTIVESKINLib.SkinObject skinObject)
        {
            this.skinObject = skinObject;
        }
    }
    
    /// <summary>
    /// The class has no static members, so the field of one instance is independent of every other
    /// instance.
    /// </summary>
    public class _ISkinFormEvents_TickEvent
    {
        
        public ACTIVESKINLib.SkinObject skinObject;

        public _ISkinFormEvents_TickEvent(ACTIVESKINLib.SkinObject skinObject)
        {
            this.skinObject = skinObject;
        }
    }
    
    public class _ISkinFormEvents_RenderEvent
    {
        
        public ACTIVESKINLib.SkinObject skinObject;

        public _ISkinFormEvents_RenderEvent(ACTIVESKINLib.SkinObject skinObject)
        {
            this.skinObject = skinObject;
        }
    }
    
    /// <summary>
    /// Field order matches the constructor's parameter order, as in every pointer-event class here.
    /// </summary>
    public class _ISkinFormEvents_MouseDownEvent
    {
        
        public ACTIVESKINLib.SkinObject skinObject;
        
        public ACTIVESKINLib.tagSkinKeys keys;
        
        public System.Int16 x;
        
        public System.Int16 y;

        public _ISkinFormEvents_MouseDownEvent(ACTIVESKINLib.SkinObject skinObject, ACTIVESKINLib.tagSkinKeys keys, System.Int16 x, System.Int16 y)
        {
            this.skinObject = skinObject;
            this.keys = keys;
            this.x = x;
            this.y = y;
        }
    }
    
    public class _ISkinFormEvents_MouseUpEvent
    {
        
        public ACTIVESKINLib.SkinObject skinObject;
        
        public ACTIVESKINLib.tagSkinKeys keys;
        
        public System.Int16 x;
        
        public System.Int16 y;

        public _ISkinFormEvents_MouseUpEvent(ACTIVESKINLib.SkinObject skinObject, ACTIVESKINLib.tagSkinKeys keys, System.Int16 x, System.Int16 y)
        {
            this.skinObject = skinObject;
            this.keys = keys;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// The only argument class with Int32 fields. Nothing here requires state and prevState to
    /// differ.
    /// </summary>
    public class _ISkinFormEvents_StateChangedEvent
    {
        
        public ACTIVESKINLib.SkinObject skinObject;
        
        public System.Int32 state;
        
        public System.Int32 prevState;

        /// <summary>
        /// The state and prevState values are passed through unchanged from the control. Their
        /// meaning is defined by the control, not by this wrapper.
        /// </summary>
        public _ISkinFormEvents_StateChangedEvent(ACTIVESKINLib.SkinObject skinObject, System.Int32 state, System.Int32 prevState)
        {
            this.skinObject = skinObject;
            this.state = state;
            this.prevState = prevState;
        }
    }
}
