using UnityEngine;

/// <summary>
/// Shows a copy of fxSample inside fxContainer where the screen is clicked or touched, and removes
/// the copy after fxLifeTime seconds.
/// </summary>
public class ScreenClickEffect : MonoBehaviour
{
    public float fxLifeTime = 1f;
    public RectTransform fxContainer;
    // The camera that renders fxContainer's canvas; null for an overlay canvas.
    public Camera fxRenderCamera;
    public GameObject fxSample;

    void Update()
    {
        if (fxSample == null || fxContainer == null)
            return;

        // On a device a touch also raises the mouse button, so the mouse is read only without touches.
        if (Input.touchCount > 0)
        {
            for (int i = 0; i < Input.touchCount; i++)
            {
                Touch touch = Input.GetTouch(i);
                if (touch.phase == TouchPhase.Began)
                    ShowFx(touch.position);
            }
        }
        else if (Input.GetMouseButtonDown(0))
        {
            ShowFx(Input.mousePosition);
        }
    }

    void ShowFx(Vector2 screenPos)
    {
        Vector2 localPos;
        if (!RectTransformUtility.ScreenPointToLocalPointInRectangle(fxContainer, screenPos, fxRenderCamera, out localPos))
            return;

        GameObject fx = Instantiate(fxSample, fxContainer);
        fx.transform.localPosition = localPos;
        fx.SetActive(true);
        Destroy(fx, fxLifeTime);
    }
}
