using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ACTIVESKINLib;
using AxACTIVESKINLib;
using Stubs;
using Xunit;

public class AxWrapperTests
{
    /// <summary>
    /// One shared instance, so handlers can tell by reference that the object they got is the one
    /// the control passed.
    /// </summary>
    private static readonly SkinObject skinObject = TestSkinObject.Instance;

    // The control's part: its connection point for the events, with the wrapper's multicaster advised.
    private static ComConnectionPoints ControlFor(object multicaster, Type events)
    {
        // Advising here does the work the wrapper's CreateSink would ask of ConnectionPointCookie.
        // The returned cookie is not kept, so the multicaster stays advised for the rest of the
        // test.
        var control = new ComConnectionPoints(events);
        new ConnectionPointCookie(control, multicaster, events);
        return control;
    }

    [Fact]
    public void AxSkinFormEventsReachHandlersWithTheWrapperAndTheControlsArguments()
    {
        var ax = new AxSkinForm();
        var control = ControlFor(new AxSkinFormEventMulticaster(ax), typeof(_ISkinFormEvents));
        var got = new List<string>();
        // Yields "ax obj" only when the sender is the wrapper and the object is the shared one; a
        // mismatch in either prints "?" in that place.
        Func<object, SkinObject, string> who = (sender, o) => (sender == ax ? "ax" : "?") + (o == skinObject ? " obj" : " ?");
        ax.OnSkinNotify += (s, e) => got.Add((s == ax ? "ax" : "?") + " notify " + e.skinClass + " " + e.skinEvent);
        ax.MouseIn += (s, e) => got.Add(who(s, e.skinObject) + " in " + e.keys + " " + e.x + " " + e.y);
        ax.MouseOut += (s, e) => got.Add(who(s, e.skinObject) + " out " + e.keys + " " + e.x + " " + e.y);
        ax.MouseHoverEvent += (s, e) => got.Add(who(s, e.skinObject) + " hover " + e.keys + " " + e.x + " " + e.y);
        ax.ClickEvent += (s, e) => got.Add(who(s, e.skinObject) + " click");
        ax.DblClick += (s, e) => got.Add(who(s, e.skinObject) + " dblclick " + e.keys + " " + e.x + " " + e.y);
        ax.CalcSizePos += (s, e) => got.Add(who(s, e.skinObject) + " calc");
        ax.Tick += (s, e) => got.Add(who(s, e.skinObject) + " tick");
        ax.Render += (s, e) => got.Add(who(s, e.skinObject) + " render");
        ax.MouseDownEvent += (s, e) => got.Add(who(s, e.skinObject) + " down " + e.keys + " " + e.x + " " + e.y);
        ax.MouseUpEvent += (s, e) => got.Add(who(s, e.skinObject) + " up " + e.keys + " " + e.x + " " + e.y);
        ax.StateChanged += (s, e) => got.Add(who(s, e.skinObject) + " state " + e.state + " " + e.prevState);

        control.Raise("OnSkinNotify", "Form", "Loaded");
        // Each key flag and coordinate pair differs per event, so a value routed to the wrong
        // handler, or x swapped with y, shows in the expected list.
        control.Raise("MouseIn", skinObject, tagSkinKeys.skShift, (short)1, (short)-1);
        control.Raise("MouseOut", skinObject, tagSkinKeys.skControl, (short)2, (short)-2);
        control.Raise("MouseHover", skinObject, tagSkinKeys.skMButton, (short)3, (short)-3);
        control.Raise("Click", skinObject);
        control.Raise("DblClick", skinObject, tagSkinKeys.skLButton, (short)4, (short)-4);
        control.Raise("CalcSizePos", skinObject);
        control.Raise("Tick", skinObject);
        control.Raise("Render", skinObject);
        control.Raise("MouseDown", skinObject, tagSkinKeys.skRButton, (short)5, (short)-5);
        control.Raise("MouseUp", skinObject, tagSkinKeys.skRButton, (short)6, (short)-6);
        // The hex state values come back in decimal: 0x110 prints as 272 and 0x10 as 16.
        control.Raise("StateChanged", skinObject, 0x110, 0x10);

        // The order matches the raises because Raise calls each sink synchronously, and every
        // handler appends before the next raise.
        Assert.Equal(new[]
        {
            "ax notify Form Loaded", "ax obj in skShift 1 -1", "ax obj out skControl 2 -2", "ax obj hover skMButton 3 -3",
            "ax obj click", "ax obj dblclick skLButton 4 -4", "ax obj calc", "ax obj tick", "ax obj render",
            "ax obj down skRButton 5 -5", "ax obj up skRButton 6 -6", "ax obj state 272 16",
        }, got);
    }

    [Fact]
    public void AxSkinButtonEventsReachOnlyTheirOwnHandlers()
    {
        var ax = new AxSkinButton();
        var control = ControlFor(new AxSkinButtonEventMulticaster(ax), typeof(_ISkinButtonEvents));
        var got = new List<string>();
        ax.ClickEvent += (s, e) => got.Add((s == ax ? "ax" : "?") + " click");
        ax.Down += (s, e) => got.Add((s == ax ? "ax" : "?") + " down");
        ax.Up += (s, e) => got.Add((s == ax ? "ax" : "?") + " up");

        // Raised in an order other than the declarations, so each event must reach its own handler
        // and not one picked by position.
        control.Raise("Down");
        control.Raise("Up");
        control.Raise("Click");

        Assert.Equal(new[] { "ax down", "ax up", "ax click" }, got);
    }

    [Fact]
    public void AxSkinScrollBarChangeReachesItsHandlersUntilRemoved()
    {
        var ax = new AxSkinScrollBar();
        var control = ControlFor(new AxSkinScrollBarEventMulticaster(ax), typeof(_ISkinScrollBarEvents));
        var got = new List<string>();
        // Kept in a variable so the removal below passes the same delegate.
        EventHandler first = (s, e) => got.Add((s == ax ? "ax" : "?") + " first");
        ax.Change += first;
        ax.Change += (s, e) => got.Add((s == ax ? "ax" : "?") + " second");

        control.Raise("Change");
        ax.Change -= first;
        // After the removal only the second handler runs, so "second" appears twice and "first"
        // once.
        control.Raise("Change");

        Assert.Equal(new[] { "ax first", "ax second", "ax second" }, got);
    }

    [Fact]
    public void MembersUsedBeforeTheControlExistsThrow()
    {
        // Each wrapper here is made without a parent, and its native control does not exist yet;
        // getters, setters and methods alike throw.
        Assert.Throws<AxHost.InvalidActiveXStateException>(() => new AxSkinForm().SkinPath);
        Assert.Throws<AxHost.InvalidActiveXStateException>(() => { new AxSkinForm().WorkMode = SkinWorkMode.skRuntimeMode; });
        Assert.Throws<AxHost.InvalidActiveXStateException>(() => new AxSkinForm().GetBasePath());
        Assert.Throws<AxHost.InvalidActiveXStateException>(() => { new AxSkinScrollBar().Value = 5; });
        Assert.Throws<AxHost.InvalidActiveXStateException>(() => new AxSkinStorage().SkinSource);
        Assert.Throws<AxHost.InvalidActiveXStateException>(() => new AxSkinButton().ApplySkin(null));
        Assert.Throws<AxHost.InvalidActiveXStateException>(() => new AxSkinPanel().Link);
        Assert.Throws<AxHost.InvalidActiveXStateException>(() => new AxSkinLabel().SkinObject);
    }

    [Fact]
    public void TextSetBeforeTheControlExistsIsKept()
    {
        foreach (Control wrapper in new Control[] { new AxSkinButton(), new AxSkinPanel(), new AxSkinLabel() })
        {
            // Unlike the members above, Text on these three wrappers does not throw before the
            // control exists and reads back what was set.
            wrapper.Text = "Record";

            Assert.Equal("Record", wrapper.Text);
        }
    }
}
