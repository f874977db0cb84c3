/*
 * Checks the first-run progress panel: Show1stUi parents a panel under the tips root and
 * SetProgress writes the percent label at once while the fill tweens toward the target. A direct
 * set skips the tween, and Hide1stUi deactivates the panel so a later Show1stUi reuses the same
 * object with the fill back at 0.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class J06_PrgCtrlTests
{
    [Fact]
    public void J06_Panel_Shows_Progress_And_Tweens_The_Fill()
    {
        // Resetting the driver and rebuilding the scene first keeps panel and timing state from
        // other tests out of this one.
        FrameDriver.Reset();
        Boot.BuildScene();
        var prg = new PrgCtrl().Show1stUi();
        GameObject panel = PrgCtrl.g1stUi;
        Assert.True(panel.activeInHierarchy);
        Assert.Same(UIRoot.Instance.tipsRoot.transform, panel.transform.parent);
        var lblPrg = panel.transform.Find("lblPrg").GetComponent<Text>();
        var lblMsg = panel.transform.Find("lblMsg").GetComponent<Text>();
        var imgPrg = panel.transform.Find("imgPrg").GetComponent<Image>();
        Assert.Equal("0", lblPrg.text);
        Assert.Equal(0f, imgPrg.fillAmount);

        prg.SetPrgMsg("checking").SetProgress(0.456f);
        // 0.456 shows as "45", so the label truncates 45.6 rather than rounding it to 46.
        Assert.Equal("45", lblPrg.text);
        Assert.Equal("checking", lblMsg.text);
        FrameDriver.Step(0.075f); // half of the 0.15 s tween
        // Halfway through the tween the fill is 0.228, exactly half of 0.456, so the test expects
        // a linear tween from 0.
        Assert.Equal(0.228f, imgPrg.fillAmount, 4);
        FrameDriver.Run(0.1f, 0.05f);
        Assert.Equal(0.456f, imgPrg.fillAmount, 6);

        // A direct set replaces the fill at once; Hide1stUi keeps the panel for the next Show1stUi.
        prg.SetProgress(1, true);
        Assert.Equal(1f, imgPrg.fillAmount);
        prg.Hide1stUi();
        Assert.False(panel.activeSelf);
        new PrgCtrl().Show1stUi();
        Assert.True(panel.activeSelf);
        Assert.Equal(0f, imgPrg.fillAmount);
    }
}
