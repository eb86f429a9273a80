/*
 * Hosts a COM scroll bar control inside Windows Forms through AxHost, so managed code can read and
 * set its range, step and position properties, call ApplySkin and subscribe to a Change event.
 * AxHost calls AttachInterfaces, which stores the control's ISkinScrollBar interface in ocx, and
 * every property and method here forwards to ocx or throws InvalidActiveXStateException while it
 * is still null. CreateSink connects an AxSkinScrollBarEventMulticaster to the control's
 * _ISkinScrollBarEvents connection point. A Change fired by the control then passes through
 * RaiseOnChange to the handlers kept in changeHandler, and DetachSink breaks that connection
 * through the stored cookie.
 */
namespace AxACTIVESKINLib
{
    using stdole;
    using System;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// The class id must match the string passed to the base constructor, and DefaultEvent makes
    /// Change the event the forms designer wires up on a double click.
    /// </summary>
    [AxHost.ClsidAttribute("{53fa8d4d-2cdd-11d3-9dd0-d3cd4078982a}"), DefaultEvent("Change"), DesignTimeVisible(true)]
    public class AxSkinScrollBar : AxHost
    {
        /// <summary>
        /// Null until AttachInterfaces succeeds, and each member checks it before forwarding.
        /// </summary>
        private ACTIVESKINLib.ISkinScrollBar ocx;
        /// <summary>
        /// Created in CreateSink and held here for the life of the host, since the connection point
        /// is given this object as the receiver of the control's events.
        /// </summary>
        private AxSkinScrollBarEventMulticaster eventMulticaster;
        /// <summary>
        /// Set only when CreateSink connects, and used by DetachSink to disconnect; if CreateSink
        /// failed it stays null and the Disconnect call throws into the empty catch.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// Backing delegate for Change, null while nobody is subscribed.
        /// </summary>
        private EventHandler changeHandler;

        public AxSkinScrollBar() : base("53fa8d4d-2cdd-11d3-9dd0-d3cd4078982a")
        {
        }

        /// <summary>
        /// Synchronized locks the instance around each read-combine-write, so two threads
        /// subscribing at once cannot lose a handler.
        /// </summary>
        public event EventHandler Change
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Combining with a null field yields just the new handler, and adding the same
                // handler twice makes it run twice per Change.
                this.changeHandler = (EventHandler) Delegate.Combine(this.changeHandler, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Removes the last matching occurrence, and removing the only handler sets the
                // field back to null.
                this.changeHandler = (EventHandler) Delegate.Remove(this.changeHandler, value);
            }
        }

        public virtual bool ApplySkin(ACTIVESKINLib.SkinForm skinForm)
        {
            // Calls made before the control's interface is attached fail here, with the exception
            // naming the member and the kind of access.
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ApplySkin", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ApplySkin(skinForm);
        }

        /// <summary>
        /// Any failure of GetOcx or the cast is swallowed, leaving ocx null, so the error only
        /// shows later as InvalidActiveXStateException from a member.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = (ACTIVESKINLib.ISkinScrollBar) base.GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// If ocx is null or the control offers no matching connection point, the exception is
        /// swallowed and Change is simply never raised.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxSkinScrollBarEventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(ACTIVESKINLib._ISkinScrollBarEvents));
            }
            catch (Exception)
            {
            }
        }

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
        /// Called by the multicaster with this host as sender; with no subscribers the null check
        /// makes it do nothing.
        /// </summary>
        internal void RaiseOnChange(object sender, EventArgs e)
        {
            if (this.changeHandler != null)
            {
                this.changeHandler(sender, e);
            }
        }

        /// <summary>
        /// Hidden serialization keeps the designer from writing this value into generated code,
        /// since it is read from the live control on each access.
        /// </summary>
        [DispId(4), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Link
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Link", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Link;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Link", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Link = value;
            }
        }

        /// <summary>
        /// Values go to the control unchecked, so any ordering between Min, Max and Value is
        /// enforced, if at all, by the control.
        /// </summary>
        [DispId(5), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Min
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Min", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Min;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Min", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Min = value;
            }
        }

        [DispId(6), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Max
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Max", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Max;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Max", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Max = value;
            }
        }

        [DispId(7), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int SmallChange
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SmallChange", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SmallChange;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SmallChange", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SmallChange = value;
            }
        }

        [DispId(8), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int LargeChange
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LargeChange", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LargeChange;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LargeChange", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LargeChange = value;
            }
        }

        /// <summary>
        /// Setting this forwards to the control; whether that makes the control fire Change and so
        /// reach RaiseOnChange depends on the control.
        /// </summary>
        [DispId(9), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Value
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Value", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Value;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Value", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Value = value;
            }
        }

        [DispId(10), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual ACTIVESKINLib.SkinScrollType ScrollType
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ScrollType", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ScrollType;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ScrollType", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ScrollType = value;
            }
        }

        /// <summary>
        /// Read-only and hidden from the property grid; the returned object comes straight from the
        /// control.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(11)]
        public virtual ACTIVESKINLib.SkinObject SkinObject
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SkinObject", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SkinObject;
            }
        }
    }
}
