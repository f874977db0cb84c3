/*
 * Tests UIToggle and UIGroup. Make builds a toggle whose off, on and disabled looks are three
 * child Images. Shown joins their CanvasRenderer alphas, so "100" means only the off look shows.
 * The first test checks looks, clicks, right clicks and the non-interactable state. The second
 * test checks that a group keeps at most one toggle on, and keeps one on unless allowSwitchOff is
 * set.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public class J48_UIToggleTests
{
    static Image Look(UIToggle t, string name)
    {
        var img = new GameObject(name).AddComponent<Image>();
        img.transform.SetParent(t.transform, false);
        return img;
    }

    static UIToggle Make(string name, out Image off, out Image on, out Image disabled)
    {
        var t = new GameObject(name).AddComponent<UIToggle>();
        t.graphic = off = Look(t, "off");
        t.graphicSelect = on = Look(t, "on");
        t.graphicDisable = disabled = Look(t, "disabled");
        return t;
    }

    static string Shown(Image off, Image on, Image disabled)
    {
        return $"{off.canvasRenderer.GetAlpha()}{on.canvasRenderer.GetAlpha()}{disabled.canvasRenderer.GetAlpha()}";
    }

    [Fact]
    public void J48_UIToggle_LooksFollowIsOnAndClicksFlipIt()
    {
        FrameDriver.Reset();
        var t = Make("t", out var off, out var on, out var disabled);
        var values = new List<bool>();
        t.onValueChanged.AddListener(values.Add);
        int clicks = 0;
        t.onClick.AddListener(() => clicks++);
        // One frame applies the starting look.
        FrameDriver.Step(0.02f);
        Assert.Equal("100", Shown(off, on, disabled));

        t.OnPointerClick(new PointerEventData(null) { button = PointerEventData.InputButton.Left });
        // 0.2 s lets the look change finish before the alphas are read; targetGraphic becomes the
        // on image.
        FrameDriver.Run(0.2f, 0.02f);
        Assert.Equal("010", Shown(off, on, disabled));
        Assert.Same(on, t.targetGraphic);
        // A right click does not flip the toggle.
        t.OnPointerClick(new PointerEventData(null) { button = PointerEventData.InputButton.Right });
        Assert.True(t.isOn);

        // Not interactable: the disabled look alone, and clicks are ignored (onClick too).
        t.interactable = false;
        t.SetValue(false);
        Assert.Equal("001", Shown(off, on, disabled));
        t.OnPointerClick(new PointerEventData(null) { button = PointerEventData.InputButton.Left });
        Assert.False(t.isOn);
        // values keeps only the click's true: SetValue(false) changed isOn without raising
        // onValueChanged.
        Assert.Equal(new[] { true }, values);
        Assert.Equal(1, clicks);
    }

    [Fact]
    public void J48_UIGroup_KeepsOneOnUnlessSwitchOffAllowed()
    {
        FrameDriver.Reset();
        var group = new GameObject("group").AddComponent<UIGroup>();
        var a = Make("a", out _, out _, out _);
        var b = Make("b", out _, out _, out _);
        var aValues = new List<bool>();
        a.onValueChanged.AddListener(aValues.Add);
        a.isOn = true;
        b.isOn = true;
        // a joins the group while on, and the group keeps it.
        a.group = group;
        // Joining while on tells the group: the one on before goes off.
        b.group = group;
        Assert.False(a.isOn);
        a.isOn = true;
        Assert.False(b.isOn);
        b.isOn = true;
        Assert.False(a.isOn);
        // The sequence is a set on, b joining, a set on, and b set on again.
        Assert.Equal(new[] { true, false, true, false }, aValues);
        b.isOn = false;
        // The only toggle that is on cannot be switched off while allowSwitchOff is false.
        Assert.True(b.isOn);
        group.allowSwitchOff = true;
        b.isOn = false;
        Assert.False(b.isOn);
    }
}
