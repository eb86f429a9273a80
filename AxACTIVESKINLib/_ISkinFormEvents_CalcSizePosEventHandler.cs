/*
 * Declares the handler signature for the skin form's CalcSizePos event and its arguments.
 */
namespace AxACTIVESKINLib
{
    using stdole;
    using System.Drawing.Design;
    using System.Windows.Forms;

    public delegate void _ISkinFormEvents_CalcSizePosEventHandler(object sender, _ISkinFormEvents_CalcSizePosEvent e);
}
