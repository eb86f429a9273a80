/*
 * Declares the handler signature for the skin form's Tick event arguments.
 */
namespace AxACTIVESKINLib
{
    using stdole;
    using System.Drawing.Design;
    using System.Windows.Forms;

    public delegate void _ISkinFormEvents_TickEventHandler(object sender, _ISkinFormEvents_TickEvent e);
}
