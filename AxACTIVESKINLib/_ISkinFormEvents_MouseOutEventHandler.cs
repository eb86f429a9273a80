/*
 * Declares the handler signature for the skin form's MouseOut event arguments.
 */
namespace AxACTIVESKINLib
{
    using stdole;
    using System.Drawing.Design;
    using System.Windows.Forms;

    public delegate void _ISkinFormEvents_MouseOutEventHandler(object sender, _ISkinFormEvents_MouseOutEvent e);
}
