/*
 * Hosts a COM skin storage control through AxHost and exposes its single SkinSource property.
 * AttachInterfaces stores the ISkinStorage interface in ocx, and the property throws
 * InvalidActiveXStateException while ocx is null. It connects no event sink.
 */
namespace AxACTIVESKINLib
{
    using stdole;
    using System;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    [AxHost.ClsidAttribute("{ee11629c-36df-11d3-9dd0-89d6dbbba800}"), DesignTimeVisible(true)]
    public class AxSkinStorage : AxHost
    {
        /// <summary>
        /// Null until AttachInterfaces succeeds.
        /// </summary>
        private ACTIVESKINLib.ISkinStorage ocx;

        public AxSkinStorage() : base("ee11629c-36df-11d3-9dd0-89d6dbbba800")
        {
        }

        protected override void AttachInterfaces()
        {
            try
            {
                // A failed cast is swallowed, leaving ocx null so SkinSource throws instead.
                this.ocx = (ACTIVESKINLib.ISkinStorage) base.GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Hidden from the property grid and from designer code generation, so it can only be set
        /// from code after the control is created.
        /// </summary>
        [DispId(1), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual ACTIVESKINLib.SkinSource SkinSource
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SkinSource", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SkinSource;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SkinSource", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SkinSource = value;
            }
        }
    }
}
