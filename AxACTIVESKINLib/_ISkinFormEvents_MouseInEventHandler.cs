/*
 * Declares the handler signature for the skin form's MouseIn event arguments.
 */
namespace AxACTIVESKINLib
{
    using stdole;
    using System.Drawing.Design;
    using System.Windows.Forms;

    public delegate void _ISkinFormEvents_MouseInEventHandler(object sender, _ISkinFormEvents_MouseInEvent e);
}
