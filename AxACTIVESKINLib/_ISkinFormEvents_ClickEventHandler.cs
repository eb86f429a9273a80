/*
 * Declares the handler signature for the skin form's Click event arguments.
 */
namespace AxACTIVESKINLib
{
    using stdole;
    using System.Drawing.Design;
    using System.Windows.Forms;

    public delegate void _ISkinFormEvents_ClickEventHandler(object sender, _ISkinFormEvents_ClickEvent e);
}
