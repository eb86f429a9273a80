/*
 * Wraps the skin panel and skin label ActiveX controls as Windows Forms controls through AxHost,
 * and supplies COM event sinks for them and for a skin form. Each wrapper follows one lifecycle:
 * AxHost creates the control from the class id given to the base constructor, and AttachInterfaces
 * casts it into ocx. CreateSink then connects the wrapper's multicaster to the control's event
 * interface through a ConnectionPointCookie, and DetachSink disconnects it. The skin form sink
 * turns each COM callback into an event-argument object and hands it to its parent's matching
 * raise method, while the panel and label sinks hold only their parent. Wrapped members pass
 * through to ocx and throw InvalidActiveXStateException while it is null, except Text and Font,
 * which fall back to AxHost's stored values.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

#pragma warning disable 1591
namespace AxACTIVESKINLib
{
    /// <summary>
    /// COM sink for skin form events. Each callback builds the matching _ISkinFormEvents_*Event
    /// object from its arguments and passes it, with the parent as sender, to one raise method on
    /// the parent.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxSkinFormEventMulticaster : ACTIVESKINLib._ISkinFormEvents
    {
        /// <summary>
        /// Receiver of every forwarded event; set once by the constructor.
        /// </summary>
        private AxSkinForm parent;

        public AxSkinFormEventMulticaster(AxSkinForm parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Carries the class and event strings from the control unchanged.
        /// </summary>
        public virtual void OnSkinNotify(string skinClass, string skinEvent)
        {
            _ISkinFormEvents_OnSkinNotifyEvent e = new _ISkinFormEvents_OnSkinNotifyEvent(skinClass, skinEvent);
            this.parent.RaiseOnOnSkinNotify(parent, e);
        }

        /// <summary>
        /// Mouse callbacks carry the skin object involved, the key state and the coordinates as
        /// 16-bit shorts, all copied into the event object. MouseIn, MouseOut, MouseHover,
        /// DblClick, MouseDown and MouseUp all pass this same set.
        /// </summary>
        public virtual void MouseIn(ACTIVESKINLib.SkinObject skinObject, ACTIVESKINLib.tagSkinKeys keys, short x, short y)
        {
            _ISkinFormEvents_MouseInEvent e = new _ISkinFormEvents_MouseInEvent(skinObject, keys, x, y);
            this.parent.RaiseOnMouseIn(parent, e);
        }

        public virtual void MouseOut(ACTIVESKINLib.SkinObject skinObject, ACTIVESKINLib.tagSkinKeys keys, short x, short y)
        {
            _ISkinFormEvents_MouseOutEvent e = new _ISkinFormEvents_MouseOutEvent(skinObject, keys, x, y);
            this.parent.RaiseOnMouseOut(parent, e);
        }

        /// <summary>
        /// Raise method names are not uniform: MouseHover goes to RaiseOnMouseHoverEvent while
        /// MouseIn goes to RaiseOnMouseIn. Each callback must therefore be paired with its parent
        /// method by exact name.
        /// </summary>
        public virtual void MouseHover(ACTIVESKINLib.SkinObject skinObject, ACTIVESKINLib.tagSkinKeys keys, short x, short y)
        {
            _ISkinFormEvents_MouseHoverEvent e = new _ISkinFormEvents_MouseHoverEvent(skinObject, keys, x, y);
            this.parent.RaiseOnMouseHoverEvent(parent, e);
        }

        /// <summary>
        /// Click, CalcSizePos, Tick and Render pass only the skin object concerned.
        /// </summary>
        public virtual void Click(ACTIVESKINLib.SkinObject skinObject)
        {
            _ISkinFormEvents_ClickEvent e = new _ISkinFormEvents_ClickEvent(skinObject);
            this.parent.RaiseOnClickEvent(parent, e);
        }

        public virtual void DblClick(ACTIVESKINLib.SkinObject skinObject, ACTIVESKINLib.tagSkinKeys keys, short x, short y)
        {
            _ISkinFormEvents_DblClickEvent e = new _ISkinFormEvents_DblClickEvent(skinObject, keys, x, y);
            this.parent.RaiseOnDblClick(parent, e);
        }

        public virtual void CalcSizePos(ACTIVESKINLib.SkinObject skinObject)
        {
            _ISkinFormEvents_CalcSizePosEvent e = new _ISkinFormEvents_CalcSizePosEvent(skinObject);
            this.parent.RaiseOnCalcSizePos(parent, e);
        }

        public virtual void Tick(ACTIVESKINLib.SkinObject skinObject)
        {
            _ISkinFormEvents_TickEvent e = new _ISkinFormEvents_TickEvent(skinObject);
            this.parent.RaiseOnTick(parent, e);
        }

        public virtual void Render(ACTIVESKINLib.SkinObject skinObject)
        {
            _ISkinFormEvents_RenderEvent e = new _ISkinFormEvents_RenderEvent(skinObject);
            this.parent.RaiseOnRender(parent, e);
        }

        public virtual void MouseDown(ACTIVESKINLib.SkinObject skinObject, ACTIVESKINLib.tagSkinKeys keys, short x, short y)
        {
            _ISkinFormEvents_MouseDownEvent e = new _ISkinFormEvents_MouseDownEvent(skinObject, keys, x, y);
            this.parent.RaiseOnMouseDownEvent(parent, e);
        }

        public virtual void MouseUp(ACTIVESKINLib.SkinObject skinObject, ACTIVESKINLib.tagSkinKeys keys, short x, short y)
        {
            _ISkinFormEvents_MouseUpEvent e = new _ISkinFormEvents_MouseUpEvent(skinObject, keys, x, y);
            this.parent.RaiseOnMouseUpEvent(parent, e);
        }

        /// <summary>
        /// Passes the new state and the previous state as plain ints, in that order.
        /// </summary>
        public virtual void StateChanged(ACTIVESKINLib.SkinObject skinObject, int state, int prevState)
        {
            _ISkinFormEvents_StateChangedEvent e = new _ISkinFormEvents_StateChangedEvent(skinObject, state, prevState);
            this.parent.RaiseOnStateChanged(parent, e);
        }
    }

    /// <summary>
    /// Wrapper for the skin panel control. The ClsidAttribute value matches the id given to the
    /// base constructor, from which AxHost creates the control.
    /// </summary>
    [DesignTimeVisible(true)]
    [AxHost.ClsidAttribute("{53FA8D47-2CDD-11D3-9DD0-D3CD4078982A}")]
    public class AxSkinPanel : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Sink created in CreateSink; it defines no callbacks, so no panel events reach this
        /// wrapper.
        /// </summary>
        private AxSkinPanelEventMulticaster eventMulticaster;

        /// <summary>
        /// Event connection disconnected by DetachSink; it stays null when CreateSink failed.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Typed view of the control; null until AttachInterfaces succeeds, and every guarded
        /// member throws while it is null.
        /// </summary>
        private ACTIVESKINLib.ISkinPanel ocx;

        public AxSkinPanel() : base("53FA8D47-2CDD-11D3-9DD0-D3CD4078982A")
        {
        }

        /// <summary>
        /// Returns the control's result for applying the given skin form.
        /// </summary>
        public virtual bool ApplySkin(ACTIVESKINLib.SkinForm skinForm)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("ApplySkin", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            return this.ocx.ApplySkin(skinForm);
        }

        /// <summary>
        /// A failed cast is swallowed and leaves ocx null.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = (ACTIVESKINLib.ISkinPanel)this.GetOcx();
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Any failure, including one caused by a null ocx, is swallowed and leaves the control
        /// without an event connection.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxSkinPanelEventMulticaster(this);
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(ACTIVESKINLib._ISkinPanelEvents));
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Exceptions from Disconnect, including the one raised when cookie is null, are absorbed.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// DispId -517 is the standard OLE caption id. The getter prefers the control's text when
        /// it is attached and AxHost reports its properties valid. The setter writes the base value
        /// first, so the text is kept even with no control, then forwards it.
        /// </summary>
        [Browsable(true)]
        [DispId(-517)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public override string Text
        {
            get
            {
                if (((this.ocx != null)
                            && this.PropsValid()))
                {
                    return this.ocx.Text;
                }
                return base.Text;
            }
            set
            {
                base.Text = value;
                if ((this.ocx != null))
                {
                    this.ocx.Text = value;
                }
            }
        }

        /// <summary>
        /// Mirrors Text, converting between System.Drawing.Font and the control's OLE font with
        /// AxHost's helpers in each direction.
        /// </summary>
        [Browsable(true)]
        [DispId(-512)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [ComAliasName("stdole.IFontDisp")]
        public override System.Drawing.Font Font
        {
            get
            {
                if (((this.ocx != null)
                            && this.PropsValid()))
                {
                    return GetFontFromIFont(this.ocx.Font);
                }
                return base.Font;
            }
            set
            {
                base.Font = value;
                if ((this.ocx != null))
                {
                    this.ocx.Font = ((stdole.IFontDisp)(GetIFontFromFont(value)));
                }
            }
        }

        /// <summary>
        /// Plain pass-through string; both accessors need an attached control.
        /// </summary>
        [DispId(1)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string Link
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new InvalidActiveXStateException("Link", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return this.ocx.Link;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new InvalidActiveXStateException("Link", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }

                this.ocx.Link = value;
            }
        }

        /// <summary>
        /// The alignment enum value is passed to and from the control unchanged.
        /// </summary>
        [DispId(4)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual ACTIVESKINLib.SkinTextAlign TextAlign
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new InvalidActiveXStateException("TextAlign", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return this.ocx.TextAlign;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new InvalidActiveXStateException("TextAlign", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }

                this.ocx.TextAlign = value;
            }
        }

        /// <summary>
        /// Reads or sets the control's SkinDefPanelType value; both accessors need an attached
        /// control.
        /// </summary>
        [DispId(5)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual ACTIVESKINLib.SkinDefPanelType DefaultPanel
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new InvalidActiveXStateException("DefaultPanel", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return this.ocx.DefaultPanel;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new InvalidActiveXStateException("DefaultPanel", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }

                this.ocx.DefaultPanel = value;
            }
        }

        /// <summary>
        /// Read-only, and hidden from both the property grid and designer serialization.
        /// </summary>
        [DispId(6)]
        [Browsable(false)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual ACTIVESKINLib.SkinObject SkinObject
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new InvalidActiveXStateException("SkinObject", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return this.ocx.SkinObject;
            }
        }

        /// <summary>
        /// The flag lives in the control; get and set both throw while no control is attached.
        /// </summary>
        [DispId(7)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool AdjustSize
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new InvalidActiveXStateException("AdjustSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return this.ocx.AdjustSize;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new InvalidActiveXStateException("AdjustSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }

                this.ocx.AdjustSize = value;
            }
        }
    }

    /// <summary>
    /// Panel sink that holds only its parent and declares no event methods.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxSkinPanelEventMulticaster : ACTIVESKINLib._ISkinPanelEvents
    {
        private AxSkinPanel parent;

        public AxSkinPanelEventMulticaster(AxSkinPanel parent)
        {
            this.parent = parent;
        }
    }

    /// <summary>
    /// Label wrapper with the same lifecycle and null guards as AxSkinPanel, for its own class id.
    /// </summary>
    [DesignTimeVisible(true)]
    [AxHost.ClsidAttribute("{53FA8D4A-2CDD-11D3-9DD0-D3CD4078982A}")]
    public class AxSkinLabel : System.Windows.Forms.AxHost
    {
        private AxSkinLabelEventMulticaster eventMulticaster;

        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Null until AttachInterfaces casts the control to ISkinLabel.
        /// </summary>
        private ACTIVESKINLib.ISkinLabel ocx;

        public AxSkinLabel() : base("53FA8D4A-2CDD-11D3-9DD0-D3CD4078982A")
        {
        }

        public virtual bool ApplySkin(ACTIVESKINLib.SkinForm skinForm)
        {
            if ((this.ocx == null))
            {
                throw new InvalidActiveXStateException("ApplySkin", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            return this.ocx.ApplySkin(skinForm);
        }

        /// <summary>
        /// A failed cast is swallowed, leaving ocx null.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = (ACTIVESKINLib.ISkinLabel)this.GetOcx();
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Failures are swallowed and leave the label without an event connection.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxSkinLabelEventMulticaster(this);
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(ACTIVESKINLib._ISkinLabelEvents));
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Exceptions from Disconnect, including a null cookie, are absorbed.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Reads the font from the control only when it is attached and its properties are valid.
        /// The setter always updates the base font before forwarding the converted font.
        /// </summary>
        [Browsable(true)]
        [DispId(-512)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [ComAliasName("stdole.IFontDisp")]
        public override System.Drawing.Font Font
        {
            get
            {
                if (((this.ocx != null)
                            && this.PropsValid()))
                {
                    return GetFontFromIFont(this.ocx.Font);
                }
                return base.Font;
            }
            set
            {
                base.Font = value;
                if ((this.ocx != null))
                {
                    this.ocx.Font = ((stdole.IFontDisp)(GetIFontFromFont(value)));
                }
            }
        }

        /// <summary>
        /// Same fallback rule as Font, applied to the caption text.
        /// </summary>
        [Browsable(true)]
        [DispId(-517)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public override string Text
        {
            get
            {
                if (((this.ocx != null)
                            && this.PropsValid()))
                {
                    return this.ocx.Text;
                }
                return base.Text;
            }
            set
            {
                base.Text = value;
                if ((this.ocx != null))
                {
                    this.ocx.Text = value;
                }
            }
        }

        /// <summary>
        /// Hidden from the property grid here, unlike the panel's Link, and not serialized by the
        /// designer.
        /// </summary>
        [DispId(4)]
        [Browsable(false)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string Link
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new InvalidActiveXStateException("Link", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return this.ocx.Link;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new InvalidActiveXStateException("Link", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }

                this.ocx.Link = value;
            }
        }

        [DispId(5)]
        [Browsable(false)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual ACTIVESKINLib.SkinObject SkinObject
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new InvalidActiveXStateException("SkinObject", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return this.ocx.SkinObject;
            }
        }
    }

    /// <summary>
    /// Label sink that holds only its parent and declares no event methods, so the connection
    /// CreateSink makes never forwards anything.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxSkinLabelEventMulticaster : ACTIVESKINLib._ISkinLabelEvents
    {
        private AxSkinLabel parent;

        public AxSkinLabelEventMulticaster(AxSkinLabel parent)
        {
            this.parent = parent;
        }
    }
}
#pragma warning restore 1591
