using UnityEngine;
using Xunit;

public class J46_SmallBehaviourTests
{
    [Fact]
    public void J46_AutoRotateComp_TurnsBySpeedTimesDeltaTime()
    {
        FrameDriver.Reset();
        var parent = new GameObject("tilted");
        parent.transform.rotation = Quaternion.Euler(0, 0, 90);
        var go = new GameObject("spinner");
        go.transform.SetParent(parent.transform, false);
        var comp = go.AddComponent<AutoRotateComp>();
        comp.speed = 90;

        FrameDriver.Step(0.5f);
        Assert.Equal(45f, go.transform.localEulerAngles.y, 3);
        FrameDriver.Run(1f, 0.25f);
        Assert.Equal(135f, go.transform.localEulerAngles.y, 3);

        // Turning stops while the component is disabled.
        comp.enabled = false;
        FrameDriver.Step(0.5f);
        Assert.Equal(135f, go.transform.localEulerAngles.y, 3);
    }
}
