/*
 * Makes the CanvasScaler on this object match by width (matchWidthOrHeight 0). Every frame it
 * compares the screen size with the last size seen. When the size changes, it reapplies that
 * setting and raises the static ResizeCallback event. Instance points at whichever object woke
 * most recently.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[ExecuteInEditMode]
public class ResolutionTool : MonoBehaviour
{
    private float lastWidth;
    private float lastHeight;
    public static event Action ResizeCallback;
    public static ResolutionTool Instance;
    public CanvasScaler canvasScaler { get; private set; }


    void Awake()
    {
        Instance = this;
        InitCanvasData();
    }

    //初始化canvas参数
    private void InitCanvasData()
    {
        canvasScaler = gameObject.GetComponent<CanvasScaler>();
        lastHeight = Screen.height;
        lastWidth = Screen.width;

        FixMatch();
    }

    private void FixMatch()
    {
        if (canvasScaler == null)
            return;

        canvasScaler.matchWidthOrHeight = 0;
    }
    void Update()
    {
        // Exact float comparison works here because both sides come from the integer screen size.
        if (lastWidth == Screen.width && lastHeight == Screen.height)
            return;

        lastWidth = Screen.width;
        lastHeight = Screen.height;
        FixMatch();
        if (ResizeCallback != null)
            ResizeCallback();
    }
}
