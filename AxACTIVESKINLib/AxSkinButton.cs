/*
 * Wraps the skin button ActiveX control as a Windows Forms control through AxHost. AxHost calls
 * AttachInterfaces to cast the created control to ISkinButton and store it in ocx. It then calls
 * CreateSink to register an AxSkinButtonEventMulticaster with the control's connection point, and
 * DetachSink to unregister it. The control's Click, Down and Up callbacks reach the multicaster,
 * which forwards them to the button's internal raise methods and on to the public .NET events.
 * Properties and ApplySkin pass straight through to ocx and throw InvalidActiveXStateException
 * while it is null, except Text and Font, which fall back to the values AxHost keeps.
 */
namespace AxACTIVESKINLib
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// COM event sink for the button. ClassInterface None means COM sees it only through
    /// _ISkinButtonEvents, the interface CreateSink connects.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxSkinButtonEventMulticaster : ACTIVESKINLib._ISkinButtonEvents
    {
        /// <summary>
        /// The wrapper whose events get raised; set once in the constructor.
        /// </summary>
        private AxSkinButton parent;

        public AxSkinButtonEventMulticaster(AxSkinButton parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Called by the ActiveX control. It builds an empty EventArgs and raises ClickEvent with
        /// the wrapper, not this sink, as sender; Down and Up below follow the same path.
        /// </summary>
        public virtual void Click()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnClickEvent(parent, e);
        }

        public virtual void Down()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnDown(parent, e);
        }

        public virtual void Up()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnUp(parent, e);
        }
    }

    /// <summary>
    /// DefaultEvent makes the designer wire ClickEvent on double-click. The ClsidAttribute value
    /// matches the id passed to the base constructor.
    /// </summary>
    [DefaultEvent("ClickEvent"), AxHost.ClsidAttribute("{53FA8D41-2CDD-11D3-9DD0-D3CD4078982A}"), DesignTimeVisible(true)]
    public class AxSkinButton : AxHost
    {
        private AxSkinButtonEventMulticaster eventMulticaster;
        /// <summary>
        /// Connection to the control's event source, disconnected in DetachSink; it stays null if
        /// CreateSink failed.
        /// </summary>
        private ConnectionPointCookie cookie;
        /// <summary>
        /// The ActiveX control seen through ISkinButton; null until AttachInterfaces succeeds,
        /// which makes the guarded members throw.
        /// </summary>
        private ACTIVESKINLib.ISkinButton ocx;

        /// <summary>
        /// Named ClickEvent rather than Click because Control already defines a Click event.
        /// </summary>
        public event EventHandler ClickEvent;

        public event EventHandler Down;

        public event EventHandler Up;

        /// <summary>
        /// AxHost creates the ActiveX control from this class id.
        /// </summary>
        public AxSkinButton() : base("53FA8D41-2CDD-11D3-9DD0-D3CD4078982A")
        {
        }

        /// <summary>
        /// Asks the control to apply the given skin form and returns the control's own result.
        /// </summary>
        public virtual bool ApplySkin(ACTIVESKINLib.SkinForm skinForm)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("ApplySkin", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ApplySkin(skinForm);
        }

        /// <summary>
        /// The cast throws if the control does not implement ISkinButton. The exception is
        /// swallowed and ocx stays null, so later members throw InvalidActiveXStateException
        /// instead.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = (ACTIVESKINLib.ISkinButton)this.GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// If ocx is null or the connection cannot be made, the exception is swallowed and cookie
        /// stays unset, so no button events are raised.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxSkinButtonEventMulticaster(this);
                this.cookie = new ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(ACTIVESKINLib._ISkinButtonEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// When CreateSink left cookie null, the exception from calling Disconnect is absorbed
        /// here.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// An event with no subscribers is null, so handlers run only when at least one is
        /// attached. RaiseOnDown and RaiseOnUp do the same for Down and Up.
        /// </summary>
        internal void RaiseOnClickEvent(object sender, EventArgs e)
        {
            if (this.ClickEvent != null)
            {
                this.ClickEvent(sender, e);
            }
        }

        internal void RaiseOnDown(object sender, EventArgs e)
        {
            if (this.Down != null)
            {
                this.Down(sender, e);
            }
        }

        internal void RaiseOnUp(object sender, EventArgs e)
        {
            if (this.Up != null)
            {
                this.Up(sender, e);
            }
        }

        /// <summary>
        /// Read-only. Browsable false hides it from the property grid, and Hidden keeps the
        /// designer from writing it into generated code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1), Browsable(false)]
        public virtual ACTIVESKINLib.SkinForm SkinForm
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("SkinForm", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SkinForm;
            }
        }

        [Browsable(false), DispId(2), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual ACTIVESKINLib.SkinObject SkinObject
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("SkinObject", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SkinObject;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(7)]
        public virtual ACTIVESKINLib.SkinButtonType ButtonType
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("ButtonType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ButtonType;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("ButtonType", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ButtonType = value;
            }
        }

        /// <summary>
        /// DispId -517 is the standard OLE caption id. The getter reads the control's text only
        /// when it is attached and AxHost reports its properties valid, and otherwise returns the
        /// base text. The setter always stores the base value first, then pushes it to the control
        /// if one is attached.
        /// </summary>
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(-517)]
        public override string Text
        {
            get
            {
                if ((this.ocx != null) && this.PropsValid())
                {
                    return this.ocx.Text;
                }
                return base.Text;
            }
            set
            {
                base.Text = value;
                if (this.ocx != null)
                {
                    this.ocx.Text = value;
                }
            }
        }

        /// <summary>
        /// Uses the same fallback as Text. AxHost's static helpers convert between the control's
        /// OLE font and a System.Drawing.Font in each direction.
        /// </summary>
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(-512), ComAliasName("stdole.IFontDisp")]
        public override Font Font
        {
            get
            {
                if ((this.ocx != null) && this.PropsValid())
                {
                    return GetFontFromIFont(this.ocx.Font);
                }
                return base.Font;
            }
            set
            {
                base.Font = value;
                if (this.ocx != null)
                {
                    this.ocx.Font = (stdole.IFontDisp)GetIFontFromFont(value);
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(5)]
        public virtual bool Pressed
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("Pressed", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Pressed;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("Pressed", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Pressed = value;
            }
        }

        /// <summary>
        /// Named CtlEnabled because AxHost already inherits Control.Enabled. This reads and writes
        /// the ActiveX control's own Enabled flag, not the Windows Forms one.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(6)]
        public virtual bool CtlEnabled
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("CtlEnabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Enabled;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("CtlEnabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Enabled = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(4)]
        public virtual string Link
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("Link", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Link;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("Link", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Link = value;
            }
        }
    }
}
