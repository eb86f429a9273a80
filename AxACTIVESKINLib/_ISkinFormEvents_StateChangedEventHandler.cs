/*
 * Declares the handler signature for the skin form's StateChanged event and its arguments.
 */
namespace AxACTIVESKINLib
{
    using stdole;
    using System.Drawing.Design;
    using System.Windows.Forms;

    public delegate void _ISkinFormEvents_StateChangedEventHandler(object sender, _ISkinFormEvents_StateChangedEvent e);
}
