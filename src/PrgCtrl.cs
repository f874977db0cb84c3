/*
 * Shows and hides a loading panel and sets its percent label, message text and fill image, with
 * each setter returning the instance for chaining. The panel prefab is instantiated once under the
 * UI tips root and shared by every instance. Show1stUi must run before SetPrgMsg or SetProgress,
 * because it is where the labels are looked up.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

/// <summary>
/// 负责改进度条大小
/// </summary>
public class PrgCtrl
{
    private static GameObject  _g1stUi;
    public static GameObject g1stUi
    {
        get
        {
            if(_g1stUi == null)
            {
                _g1stUi = Object.Instantiate(Resources.Load<GameObject>("Loading/PrgPanel"), UIRoot.Instance.tipsRoot.transform);
            }
            return _g1stUi;
        }
    }

    Text lblPrg;
    Text lblMsg;
    Image imgPrg;
    public PrgCtrl Show1stUi()
    {
        g1stUi.SetActive(true);
        if(lblPrg == null)
        {
            // GameObject.Find searches active objects by name, so these names must be unique in
            // the scene and the panel must already be active.
            lblPrg = GameObject.Find("lblPrg").GetComponent<Text>();
            lblMsg = GameObject.Find("lblMsg").GetComponent<Text>();
            imgPrg = GameObject.Find("imgPrg").GetComponent<Image>();
        }


        SetProgress(0, true);
        return this;
    }

    public PrgCtrl Hide1stUi()
    {
        g1stUi.SetActive(false);
        return this;
    }

    public PrgCtrl SetPrgMsg(string msg)
    {
        lblMsg.text = msg;
        return this;
    }

    public PrgCtrl SetProgress(float p, bool dir = false)
    {
        // p runs from 0 to 1 and the label is floored: 0.456 shows "45".
        lblPrg.text = Mathf.FloorToInt(p * 100).ToString();
        if (!dir)
        {
            // Tweens the fill over 0.15 s; with dir true the fill jumps instead, as Show1stUi does
            // when resetting to 0.
            imgPrg.DOFillAmount(p, 0.15f);
        }
        else
        {
            imgPrg.fillAmount = p;
        }
        return this;
    }
}
