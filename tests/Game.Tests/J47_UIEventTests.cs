/*
 * Tests how UIEventListener routes click, long-press and value-change messages to callbacks
 * through the UIEventTrigger it puts on the target object. The tests also check that RemoveListen
 * and ClearEvent stop delivery. Every callback goes through Record, so assertions compare flat
 * strings.
 */
using System.Collections.Generic;
using CustomUI;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public class J47_UIEventTests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so every test starts with an empty list.
    /// </summary>
    readonly List<string> m_Calls = new List<string>();

    void Record(GameObject control, object callParam, object attachParam)
    {
        // A null call parameter prints as "null", and a missing attach parameter prints as empty,
        // as in "toggle|True|".
        m_Calls.Add($"{control.name}|{callParam ?? "null"}|{attachParam}");
    }

    [Fact]
    public void J47_ClickReachesCallbackUntilRemoved()
    {
        FrameDriver.Reset();
        var button = new GameObject("button");
        UIEventListener.AddListen(EUIMessage.Click, button.transform, Record, "p");
        // AddListen put this trigger on the object; the test drives its pointer handlers directly.
        var trigger = button.GetComponent<UIEventTrigger>();
        var click = new PointerEventData(null);
        trigger.OnPointerClick(click);
        Assert.Equal(new[] { $"button|{click}|p" }, m_Calls);

        UIEventListener.RemoveListen(EUIMessage.Click, button.transform);
        trigger.OnPointerClick(click);
        Assert.Single(m_Calls);
    }

    [Fact]
    public void J47_LongPressFiresOnceAfterHalfASecond()
    {
        FrameDriver.Reset();
        var button = new GameObject("button");
        UIEventListener.AddListen(EUIMessage.Press, button.transform, Record, 7);
        var trigger = button.GetComponent<UIEventTrigger>();
        FrameDriver.Step(0.1f);
        trigger.OnPointerDown(new PointerEventData(null));
        FrameDriver.Run(0.4f, 0.1f);
        // Only 0.4 s after the press, nothing has fired yet.
        Assert.Empty(m_Calls);
        FrameDriver.Run(1f, 0.1f);
        // Within the further second the press fires once, with no call data and attach parameter
        // 7.
        Assert.Equal(new[] { "button|null|7" }, m_Calls);

        // Leaving the object cancels a pending press.
        trigger.OnPointerDown(new PointerEventData(null));
        trigger.OnPointerExit(new PointerEventData(null));
        FrameDriver.Run(1f, 0.1f);
        Assert.Single(m_Calls);
    }

    [Fact]
    public void J47_ToggleValueChangeReachesValueChangedUntilRemoved()
    {
        FrameDriver.Reset();
        var toggle = new GameObject("toggle").AddComponent<Toggle>();
        UIEventListener.AddListen(EUIMessage.ValueChanged, toggle.transform, Record);
        UIEventListener.AddListen(EUIMessage.ValueChanged, toggle.transform, (go, data, p) => m_Calls.Add("second"));
        // The call parameter is the toggle's new value, which prints as True.
        toggle.isOn = true;
        // Each listener hears one change once.
        Assert.Equal(new[] { "toggle|True|", "second" }, m_Calls);

        UIEventListener.RemoveListen(EUIMessage.ValueChanged, toggle.transform);
        toggle.isOn = false;
        Assert.Equal(2, m_Calls.Count);

        // Cleared, then listened to again: pointer events still pass, and a change is heard once.
        var trigger = toggle.GetComponent<UIEventTrigger>();
        UIEventListener.AddListen(EUIMessage.ValueChanged, toggle.transform, Record);
        trigger.ClearEvent();
        trigger.OnPointerEnter(new PointerEventData(null));
        UIEventListener.AddListen(EUIMessage.ValueChanged, toggle.transform, Record);
        toggle.isOn = true;
        // One listener was added before ClearEvent and one after it, yet the change adds only one
        // entry, taking the count from 2 to 3.
        Assert.Equal(3, m_Calls.Count);
    }
}
