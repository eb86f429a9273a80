using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ACTIVESKINLib;
using Stubs;
using ULVIEWACTIVEXLib;
using Xunit;

public class InteropEventTests
{
    /// <summary>
    /// Shared instance, so the argument checks below can compare by reference.
    /// </summary>
    private static readonly SkinObject skinObject = TestSkinObject.Instance;

    [Fact]
    public void SkinFormEventsReachTheirHandlersWithTheServersArguments()
    {
        var form = new ComConnectionPoints(typeof(_ISkinFormEvents));
        // Of keeps one provider per object and provider type, so every add and remove in a test
        // goes through the same provider.
        var events = ComEvents.Of<_ISkinFormEvents_Event>(form);
        var got = new List<object[]>();
        events.OnSkinNotify += (skinClass, skinEvent) => got.Add(new object[] { "notify", skinClass, skinEvent });
        events.MouseDown += (o, keys, x, y) => got.Add(new object[] { "down", o, keys, x, y });
        events.StateChanged += (o, state, prevState) => got.Add(new object[] { "state", o, state, prevState });

        form.Raise("OnSkinNotify", "Button", "Pressed");
        // A combined flag value and a negative coordinate, to show both pass through the sink
        // unchanged.
        form.Raise("MouseDown", skinObject, tagSkinKeys.skShift | tagSkinKeys.skLButton, (short)12, (short)-3);
        form.Raise("StateChanged", skinObject, 0x110, 0x10);

        Assert.Equal(new object[] { "notify", "Button", "Pressed" }, got[0]);
        // Assert.Equal compares element by element with Equals, so the boxed shorts and the enum
        // value must match in type as well as value.
        Assert.Equal(new object[] { "down", skinObject, tagSkinKeys.skShift | tagSkinKeys.skLButton, (short)12, (short)-3 }, got[1]);
        Assert.Equal(new object[] { "state", skinObject, 0x110, 0x10 }, got[2]);
        Assert.Equal(3, got.Count);
    }

    [Fact]
    public void RemovingOneOfTwoHandlersLeavesTheOther()
    {
        var form = new ComConnectionPoints(typeof(_ISkinFormEvents));
        var events = ComEvents.Of<_ISkinFormEvents_Event>(form);
        var got = new List<string>();
        // Held in variables so that -= passes the very delegates that += added.
        _ISkinFormEvents_ClickEventHandler first = o => got.Add("first");
        _ISkinFormEvents_ClickEventHandler second = o => got.Add("second");
        events.Click += first;
        events.Click += second;

        events.Click -= first;
        form.Raise("Click", skinObject);

        Assert.Equal(new[] { "second" }, got);
    }

    [Fact]
    public void AHandlerAddedTwiceIsRemovedOnceARemove()
    {
        var form = new ComConnectionPoints(typeof(_ISkinFormEvents));
        var events = ComEvents.Of<_ISkinFormEvents_Event>(form);
        int ticks = 0;
        _ISkinFormEvents_TickEventHandler tick = o => ticks++;
        // The same delegate added twice counts as two subscriptions, and one removal drops only
        // one of them, so the tick below counts 1, not 0 or 2.
        events.Tick += tick;
        events.Tick += tick;

        events.Tick -= tick;
        form.Raise("Tick", skinObject);

        Assert.Equal(1, ticks);
    }

    [Fact]
    public void RemovingAHandlerThatWasNeverAddedDoesNothing()
    {
        var form = new ComConnectionPoints(typeof(_ISkinFormEvents));
        var events = ComEvents.Of<_ISkinFormEvents_Event>(form);
        int renders = 0;
        // Removes a lambda that was never added; a separate lambda expression is a different
        // delegate even with the same body, so nothing matches and nothing fails.
        events.Render -= o => renders++;
        events.Render += o => renders++;
        // Also never added, so the handler from the line above stays and renders ends at 1, not 0
        // or 11.
        events.Render -= o => renders += 10;

        form.Raise("Render", skinObject);

        Assert.Equal(1, renders);
    }

    [Fact]
    public void AnObjectWithoutTheSourceInterfaceRefusesTheHandler()
    {
        var scrollBar = new ComConnectionPoints(typeof(_ISkinScrollBarEvents));
        // Of itself succeeds for an object without the button's source interface; the refusal
        // comes only when the first handler is added.
        var events = ComEvents.Of<_ISkinButtonEvents_Event>(scrollBar);

        var error = Assert.Throws<COMException>(() => events.Click += () => { });

        Assert.Equal(ComConnectionPoints.CONNECT_E_NOCONNECTION, error.ErrorCode);
    }

    [Fact]
    public void SkinButtonEventsReachOnlyTheirOwnHandlers()
    {
        var button = new ComConnectionPoints(typeof(_ISkinButtonEvents));
        var events = ComEvents.Of<_ISkinButtonEvents_Event>(button);
        var got = new List<string>();
        events.Click += () => got.Add("click");
        events.Down += () => got.Add("down");
        events.Up += () => got.Add("up");

        button.Raise("Down");
        button.Raise("Up");
        button.Raise("Click");

        Assert.Equal(new[] { "down", "up", "click" }, got);
    }

    [Fact]
    public void ScrollBarChangeReachesItsHandler()
    {
        var scrollBar = new ComConnectionPoints(typeof(_ISkinScrollBarEvents));
        int changes = 0;
        ComEvents.Of<_ISkinScrollBarEvents_Event>(scrollBar).Change += () => changes++;

        scrollBar.Raise("Change");

        Assert.Equal(1, changes);
    }

    [Fact]
    public void CameraViewEventsReachTheirHandlersUntilRemoved()
    {
        var view = new ComConnectionPoints(typeof(_IULVEvents));
        var events = ComEvents.Of<_IULVEvents_Event>(view);
        var got = new List<string>();
        _IULVEvents_CameraEventEventHandler camera = () => got.Add("camera");
        events.MotionDetectEvent += () => got.Add("motion");
        events.CameraEvent += camera;

        view.Raise("MotionDetectEvent");
        view.Raise("CameraEvent");
        // Only the camera handler goes: the later CameraEvent reaches nobody, while
        // MotionDetectEvent still reaches its handler.
        events.CameraEvent -= camera;
        view.Raise("CameraEvent");
        view.Raise("MotionDetectEvent");

        Assert.Equal(new[] { "motion", "camera", "motion" }, got);
    }

    [Fact]
    public void DisposingAProviderUnadvisesEveryHandler()
    {
        var form = new ComConnectionPoints(typeof(_ISkinFormEvents));
        var button = new ComConnectionPoints(typeof(_ISkinButtonEvents));
        var scrollBar = new ComConnectionPoints(typeof(_ISkinScrollBarEvents));
        var view = new ComConnectionPoints(typeof(_IULVEvents));
        var got = new List<string>();
        var formEvents = ComEvents.Of<_ISkinFormEvents_Event>(form);
        formEvents.Click += o => got.Add("click");
        formEvents.Tick += o => got.Add("tick");
        var buttonEvents = ComEvents.Of<_ISkinButtonEvents_Event>(button);
        buttonEvents.Down += () => got.Add("down");
        buttonEvents.Up += () => got.Add("up");
        var scrollBarEvents = ComEvents.Of<_ISkinScrollBarEvents_Event>(scrollBar);
        scrollBarEvents.Change += () => got.Add("change");
        var viewEvents = ComEvents.Of<_IULVEvents_Event>(view);
        viewEvents.MotionDetectEvent += () => got.Add("motion");
        viewEvents.CameraEvent += () => got.Add("camera");

        // The event interfaces declare no Dispose, so each provider is cast to IDisposable to
        // reach it.
        foreach (var events in new object[] { formEvents, buttonEvents, scrollBarEvents, viewEvents })
        {
            ((IDisposable)events).Dispose();
        }
        form.Raise("Click", skinObject);
        form.Raise("Tick", skinObject);
        button.Raise("Down");
        button.Raise("Up");
        scrollBar.Raise("Change");
        view.Raise("MotionDetectEvent");
        view.Raise("CameraEvent");

        // None of the seven raises reached a handler after the disposals.
        Assert.Empty(got);
        // The stand-in gives cookies 1, 2, … in the order of the adds; none is still advised.
        foreach (var (connectionPoints, added) in new[] { (form, 2), (button, 2), (scrollBar, 1), (view, 2) })
        {
            for (int cookie = 1; cookie <= added; cookie++)
            {
                Assert.Throws<COMException>(() => connectionPoints.Unadvise(cookie));
            }
        }
    }
}
