/*
 * Declares the handler signature for the skin form's Render event arguments.
 */
namespace AxACTIVESKINLib
{
    using stdole;
    using System.Drawing.Design;
    using System.Windows.Forms;

    public delegate void _ISkinFormEvents_RenderEventHandler(object sender, _ISkinFormEvents_RenderEvent e);
}
