/*
 * Declares the handler signature for the skin form's OnSkinNotify event and its arguments.
 */
namespace AxACTIVESKINLib
{
    using stdole;
    using System.Drawing.Design;
    using System.Windows.Forms;

    public delegate void _ISkinFormEvents_OnSkinNotifyEventHandler(object sender, _ISkinFormEvents_OnSkinNotifyEvent e);
}
