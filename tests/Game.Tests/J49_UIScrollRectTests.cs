/*
 * Tests for UIScrollRect. Make builds a canvas holding a 200x200 view, with a 400x400 content rect
 * inside it and the scroll rect on the view. At makes a pointer event at a position with a given
 * button. One test drags with pixel snapping and checks that the end-drag event fires only for the
 * left button. The other checks that the static sensitivity reaches an instance when that instance
 * is enabled.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public class J49_UIScrollRectTests
{
    static UIScrollRect Make()
    {
        var canvas = new GameObject("canvas").AddComponent<Canvas>();
        var view = new GameObject("view").AddComponent<RectTransform>();
        view.SetParent(canvas.transform, false);
        view.sizeDelta = new Vector2(200, 200);
        var content = new GameObject("content").AddComponent<RectTransform>();
        content.SetParent(view, false);
        content.sizeDelta = new Vector2(400, 400);
        var scroll = view.gameObject.AddComponent<UIScrollRect>();
        scroll.content = content;
        return scroll;
    }

    static PointerEventData At(float x, float y, PointerEventData.InputButton button = PointerEventData.InputButton.Left)
    {
        return new PointerEventData(null) { position = new Vector2(x, y), button = button };
    }

    [Fact]
    public void J49_UIScrollRect_PixelSnapAndEndDragOnLeftButtonOnly()
    {
        FrameDriver.Reset();
        Screen.width = 800;
        Screen.height = 600;
        var scroll = Make();
        scroll.pixelPerfect = true;
        var ends = new List<Vector2>();
        scroll.onEndDrag.AddListener(ends.Add);

        scroll.OnBeginDrag(At(400, 300));
        // The drag moves (12.6, -3.4) from the begin point; the expected (13, -3) shows each axis
        // rounded to whole pixels.
        scroll.OnDrag(At(412.6f, 296.6f));
        Assert.Equal(new Vector2(13, -3), scroll.content.anchoredPosition);

        scroll.vertical = false;
        // With vertical off, only x follows the new delta of 20.2, which rounds to 20, and y stays
        // at -3.
        scroll.OnDrag(At(420.2f, 250f));
        Assert.Equal(new Vector2(20, -3), scroll.content.anchoredPosition);

        scroll.OnEndDrag(At(420, 250, PointerEventData.InputButton.Right));
        Assert.Empty(ends);
        scroll.OnEndDrag(At(420, 250));
        // View -100..100 over content 400 wide at x 20: (-100 - (20 - 200)) / 200.
        Assert.Single(ends);
        Assert.Equal(0.4f, ends[0].x, 4);
        // y works the same way: with the content at y -3, (-100 - (-3 - 200)) / 200 = 0.515.
        Assert.Equal(0.515f, ends[0].y, 4);
    }

    [Fact]
    public void J49_SetScrollSensitivity_AppliedOnEnable()
    {
        FrameDriver.Reset();
        var first = Make();
        // The first instance is already enabled, so it keeps 1 until it is disabled and enabled
        // again below.
        UIScrollRect.SetScrollSensitivity(3f);
        var second = Make();
        Assert.Equal(3f, second.scrollSensitivity);
        Assert.Equal(1f, first.scrollSensitivity);
        first.enabled = false;
        first.enabled = true;
        Assert.Equal(3f, first.scrollSensitivity);
        // The value is static, so it goes back to 1 and later scroll rects do not start at 3.
        UIScrollRect.SetScrollSensitivity(1f);
    }
}
