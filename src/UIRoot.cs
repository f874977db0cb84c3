/*
 * Holds the root UI canvas, its scaler and camera, and four layer roots, and keeps this object
 * alive across scene loads. On first access, Instance finds the object named "UIRoot" when none is
 * cached yet. ScreenAdapt stretches every child RectTransform over the whole root and then insets
 * it by per-edge margins.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIRoot : MonoBehaviour
{
    private static UIRoot m_Instance;
    public static UIRoot Instance
    {
        get {
            if (m_Instance == null) {
                m_Instance = GameObject.Find("UIRoot").GetComponent<UIRoot>();
                DontDestroyOnLoad(m_Instance.gameObject);
            }
            return m_Instance;
        }
    }
    public GameObject lowRoot;

    public GameObject normalRoot;

    public GameObject popRoot;

    public GameObject tipsRoot;

    [HideInInspector]
    public Canvas rootCanvas;

    [HideInInspector]
    public CanvasScaler canvasScaler { get; private set; }

    public Camera UICamera { get; private set; }

    /// <summary>
    /// 适配方式, 比如刘海屏
    /// <para>表示四个边的偏移</para>
    /// </summary>
    /// <param name="ltrb"></param>
    public void ScreenAdapt(Vector4 ltrb)
    {
        for (int i = 0; i < transform.childCount; i++)
        {
            var rt = transform.GetChild(i).GetComponent<RectTransform>();
            if (rt != null)
            {
                rt.anchorMin = Vector2.zero;
                rt.anchorMax = Vector2.one;
                // ltrb is left, top, right, bottom. For example, (10, 20, 30, 40) gives offsetMin
                // (10, 40) and offsetMax (-30, -20), leaving 10 on the left, 30 on the right, 20
                // at the top and 40 at the bottom.
                rt.offsetMin = new Vector2(ltrb.x, ltrb.w);
                rt.offsetMax = new Vector2(-ltrb.z, -ltrb.y);
            }
        }
    }


    void Awake()
    {
        canvasScaler = gameObject.GetComponent<CanvasScaler>();
        rootCanvas = GetComponent<Canvas>();
        // The camera is read once here, so a later change to the canvas's worldCamera is not
        // reflected.
        UICamera = rootCanvas.worldCamera;
        DontDestroyOnLoad(this);
    }

    void Start()
    {

    }
}
