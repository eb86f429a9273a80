/*
 * Declares the handler signature for the skin form's DblClick event arguments.
 */
namespace AxACTIVESKINLib
{
    using stdole;
    using System.Drawing.Design;
    using System.Windows.Forms;

    public delegate void _ISkinFormEvents_DblClickEventHandler(object sender, _ISkinFormEvents_DblClickEvent e);
}
