/*
 * Acts as the sink for the COM scroll bar's _ISkinScrollBarEvents, turning each Change callback
 * into a call on its owning AxSkinScrollBar, which raises the managed Change event.
 */
namespace AxACTIVESKINLib
{
    using System;
    using System.Drawing.Design;
    using System.Runtime.InteropServices;
    using stdole;

    [ClassInterface(ClassInterfaceType.None)]
    public class AxSkinScrollBarEventMulticaster : ACTIVESKINLib._ISkinScrollBarEvents
    {
        private AxSkinScrollBar parent;

        public AxSkinScrollBarEventMulticaster(AxSkinScrollBar parent)
        {
            this.parent = parent;
        }

        public virtual void Change()
        {
            EventArgs e = new EventArgs();
            this.parent.RaiseOnChange(this.parent, e);
        }
    }
}
