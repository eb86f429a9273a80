/*
 * Declares the handler signature for the skin form's MouseHover event arguments.
 */
namespace AxACTIVESKINLib
{
    using stdole;
    using System.Drawing.Design;
    using System.Windows.Forms;

    public delegate void _ISkinFormEvents_MouseHoverEventHandler(object sender, _ISkinFormEvents_MouseHoverEvent e);
}
