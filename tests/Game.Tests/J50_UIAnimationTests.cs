/*
 * Tests for three image animations, each driven by FrameDriver steps. UIImageAni swaps sprites
 * from a list at iFps, in loop or once mode. UIImageUVAni moves a RawImage's uvRect across a sheet
 * of row by cel cells every spaceTime. BgScroll shifts a RawImage's uv by its speeds and wraps it.
 * Play builds a fresh animator for each call and records, after every 0.06 s step, which of the
 * three frames the Image shows.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class J50_UIAnimationTests
{
    static List<Sprite> Frames()
    {
        var tex = new Texture2D { width = 64, height = 64 };
        var list = new List<Sprite>();
        for (int i = 0; i < 3; i++)
            list.Add(Sprite.Create(tex, new Rect(0, 0, 10 + i, 20), Vector2.zero));
        return list;
    }

    static List<int> Play(UIImageAni.AnimationMode mode, int steps)
    {
        FrameDriver.Reset();
        var ani = new GameObject("ani").AddComponent<UIImageAni>();
        var frames = Frames();
        ani.sSpriteList = new List<Sprite>(frames);
        ani.iFps = 10;
        ani.animationMode = mode;
        var image = ani.GetComponent<Image>();
        var shown = new List<int>();
        for (int i = 0; i < steps; i++)
        {
            FrameDriver.Step(0.06f);
            // IndexOf gives -1 if the Image shows none of the three frames.
            shown.Add(frames.IndexOf(image.sprite));
        }
        // Each frame keeps its own pixel size.
        Assert.Equal(image.sprite.rect.width, image.rectTransform.sizeDelta.x);
        return shown;
    }

    [Fact]
    public void J50_UIImageAni_FramesStepAtFps_LoopAndOnce()
    {
        // 10 fps against 0.06 s frames: a new sprite every second frame, the first at once.
        Assert.Equal(new[] { 0, 0, 1, 1, 2, 2, 0, 0 }, Play(UIImageAni.AnimationMode.Loop, 8));
        // Once mode stops on the last frame, index 2, instead of going back to 0.
        Assert.Equal(new[] { 0, 0, 1, 1, 2, 2, 2, 2 }, Play(UIImageAni.AnimationMode.Once, 8));
    }

    [Fact]
    public void J50_UIImageUVAni_CellsStepBySpaceTime()
    {
        FrameDriver.Reset();
        var go = new GameObject("sheet");
        var raw = go.AddComponent<RawImage>();
        var ani = go.AddComponent<UIImageUVAni>();
        // Two rows of four cells make each cell 0.25 wide and 0.5 tall, so the top row sits at v
        // 0.5.
        ani.row = 2;
        ani.cel = 4;
        ani.spaceTime = 50;
        var cells = new List<Vector2>();
        for (int i = 0; i < 11; i++)
        {
            FrameDriver.Step(0.06f);
            cells.Add(raw.uvRect.position);
        }
        // Cell 0 (top left) after the first interval, along the top row, then the bottom row; after
        // cell 7 one interval passes before cell 0 again.
        Assert.Equal(new[] { new Vector2(0, 0), new Vector2(0, 0.5f), new Vector2(0.25f, 0.5f), new Vector2(0.5f, 0.5f),
            new Vector2(0.75f, 0.5f), new Vector2(0, 0), new Vector2(0.25f, 0), new Vector2(0.5f, 0), new Vector2(0.75f, 0),
            new Vector2(0.75f, 0), new Vector2(0, 0.5f) }, cells);
        // The width is 1 / cel = 1 / 4.
        Assert.Equal(0.25f, raw.uvRect.width);
    }

    [Fact]
    public void J50_BgScroll_UvWrapsPastOne()
    {
        FrameDriver.Reset();
        var go = new GameObject("bg");
        var raw = go.AddComponent<RawImage>();
        var bg = go.AddComponent<BgScroll>();
        bg.scrolling = true;
        bg.speed_x = 0.5f;
        bg.speed_y = 0.25f;
        // Five steps of 0.5 s move x by 0.25 and y by 0.125 each.
        FrameDriver.Run(2.5f, 0.5f);
        // x: 0.25, 0.5, 0.75, 1.0 (kept), 1.25 -> 0.25; y never passes 1.
        Assert.Equal(0.25f, raw.uvRect.x, 4);
        // y after five steps is 5 × 0.125 = 0.625.
        Assert.Equal(0.625f, raw.uvRect.y, 4);
        Assert.Equal(1f, raw.uvRect.width);
    }
}
