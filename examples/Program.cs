// The three interop libraries as a caller uses them, here on the stand-ins of stubs/ in place of
// the skin engine and the camera view control.
using System;
using System.Windows.Forms;
using ACTIVESKINLib;
using AxACTIVESKINLib;
using Stubs;
using ULVIEWACTIVEXLib;

internal static class Program
{
    [STAThread]
    private static void Main()
    {
        // A skin form's Click, through its event interface.
        var skinForm = new ComConnectionPoints(typeof(_ISkinFormEvents));
        ComEvents.Of<_ISkinFormEvents_Event>(skinForm).Click +=
            skinObject => Console.WriteLine("skin form Click, skin object: " + (skinObject == null ? "none" : "one"));
        skinForm.Raise("Click", new object[] { null });

        // An AxSkinForm on a Form; the stand-in control fires its events into the wrapper.
        using (var form = new Form())
        {
            var axSkinForm = new AxSkinForm { Name = "axSkinForm1" };
            form.Controls.Add(axSkinForm);
            axSkinForm.ClickEvent += (sender, e) =>
                Console.WriteLine("AxSkinForm ClickEvent, sender: " + ((Control)sender).Name + ", skin object: " + (e.skinObject == null ? "none" : "one"));
            var control = new ComConnectionPoints(typeof(_ISkinFormEvents));
            new ConnectionPointCookie(control, new AxSkinFormEventMulticaster(axSkinForm), typeof(_ISkinFormEvents));
            control.Raise("Click", new object[] { null });
        }

        // A camera view's motion detection.
        var cameraView = new ComConnectionPoints(typeof(_IULVEvents));
        ComEvents.Of<_IULVEvents_Event>(cameraView).MotionDetectEvent += () => Console.WriteLine("camera view MotionDetectEvent");
        cameraView.Raise("MotionDetectEvent");
    }
}
