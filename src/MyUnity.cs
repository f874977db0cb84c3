/*
 * Static helpers for Unity objects and UI: creating objects and finding them in a hierarchy,
 * toggling active state, applying layers recursively, distance sums, converting world or screen
 * points into canvas-local coordinates, setting up canvases, and graying out graphics. The
 * overloads without a canvas argument read UIRoot.Instance.rootCanvas, so that instance must exist
 * before they run. SetGray passes a callback to ProcessMaterial, which gathers Text and Image
 * components and hands each to it. The callback swaps in the shared material that SetGrayShader
 * last built.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Spine.Unity;
using System;
using DG.Tweening;
using Spine;
using UnityEngine.SceneManagement;

public class MyUnity
{

    /// <summary>
    /// A null or empty name falls back to "NewObject"; a null parent leaves the object at the scene
    /// root.
    /// </summary>
    public static GameObject CreateNewObject(string name, Transform parent = null)
    {
        if (string.IsNullOrEmpty(name))
            name = "NewObject";

        GameObject go = new GameObject(name);
        go.transform.SetParent(parent);
        // The local transform is reset after parenting, so the object sits at the parent's origin
        // with identity rotation and unit scale.
        go.transform.localPosition = Vector3.zero;
        go.transform.localRotation = Quaternion.identity;
        go.transform.localScale = Vector3.one;
        return go;
    }

    public static bool IsNull(UnityEngine.Object go)
    {
        return go == null;
    }

    public static void SetActive(GameObject go, bool value)
    {
        // Compares against activeSelf, not activeInHierarchy, so an object hidden only by an
        // inactive parent still counts as active and is left as is.
        if (go == null || go.activeSelf == value)
            return;
        go.SetActive(value);
    }

    public static void SetActive(Transform tran, bool value)
    {
        if (tran == null || tran.gameObject.activeSelf == value)
            return;
        tran.gameObject.SetActive(value);
    }

    public static void SetLayer(Transform root, string layerName)
    {
        SetLayer(root, LayerMask.NameToLayer(layerName));
    }

    public static void SetLayer(GameObject go, string layerName)
    {
        if (go == null || string.IsNullOrEmpty(layerName))
            return;
        SetLayer(go.transform, LayerMask.NameToLayer(layerName));
    }

    /// <summary>
    /// Depth-first recursion that sets the layer on root and on every descendant, inactive ones
    /// included; root must not be null.
    /// </summary>
    public static void SetLayer(Transform root, int layer)
    {
        root.gameObject.layer = layer;
        for (int i = 0; i < root.childCount; i++)
        {
            Transform trans = root.GetChild(i);
            SetLayer(trans, layer);
        }
    }

    public static void SetLayer(GameObject go, int layer)
    {
        if (go == null)
            return;
        SetLayer(go.transform, layer);
    }

    public static float ComputeVector3Sqr(Vector3 v1, Vector3 v2)
    {
        // Ignores y and takes no square root, giving the squared distance in the XZ plane: (0,5,0)
        // and (3,0,4) give 9 + 16 = 25.
        return (v1.x - v2.x) * (v1.x - v2.x) + (v1.z - v2.z) * (v1.z - v2.z);
    }

    public static float ComputePathV3Dis(List<Vector3> path)
    {
        if (path == null)
            return 0f;

        float dis = 0;
        // Sums segment lengths from the last point back to the first; an empty or single-point
        // list gives 0. Example: (0,0,0), (3,0,0), (3,4,0) gives 4 + 3 = 7.
        for (int i = path.Count - 1; i > 0; --i)
            dis += Vector3.Distance(path[i], path[i - 1]);
        return dis;
    }

    public static Vector2 WorldToUIPos(Vector3 wPos)
    {
        return WorldToUIPos(wPos, UIRoot.Instance.rootCanvas);
    }

    public static Vector2 WorldToUIPos(Vector3 wPos, Canvas canvas)
    {
        // Projects with Camera.main, then maps the screen point into the canvas rect's local
        // space, measured from its pivot.
        return ScreenToUIPos(Camera.main.WorldToScreenPoint(wPos), canvas);
    }

    public static Vector2 ScreenToUIPos(Vector3 wPos)
    {
        return ScreenToUIPos(wPos, UIRoot.Instance.rootCanvas);
    }

    public static Vector2 ScreenToUIPos(Vector3 wPos, Canvas canvas)
    {
        Vector2 pos = Vector2.zero;
        RectTransformUtility.ScreenPointToLocalPointInRectangle(canvas.transform as RectTransform, wPos, canvas.worldCamera, out pos);
        return pos;
    }

    public static bool CheckPosInRect(RectTransform rectTransform, Vector3 pos)
    {
        // Always uses the root canvas camera, even if rectTransform belongs to a different canvas.
        return RectTransformUtility.RectangleContainsScreenPoint(rectTransform, pos, UIRoot.Instance.rootCanvas.worldCamera);
    }

    public static Vector3 ScreenPointToWorldPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector3 worldPoint)
    {
        RectTransformUtility.ScreenPointToWorldPointInRectangle(rect, screenPoint, cam, out worldPoint);
        return worldPoint;
    }

    public static void CreateCanvas(GameObject go, int sortingOrder, bool addCanvasGroup)
    {
        if (go == null)
            return;

        // An existing Canvas is reused. The raycaster and optional CanvasGroup are added only when
        // the Canvas is newly created.
        Canvas canvas = go.GetComponent<Canvas>();
        if (canvas == null)
        {
            canvas = go.AddComponent<Canvas>();
            go.AddComponent<GraphicRaycaster>();
            if (addCanvasGroup)
                go.AddComponent<CanvasGroup>();
        }
        // overrideSorting lets sortingOrder take effect instead of inheriting the parent canvas
        // order; TexCoord1 exposes the second UV channel to shaders.
        canvas.overrideSorting = true;
        canvas.sortingOrder = sortingOrder;
        canvas.additionalShaderChannels = AdditionalCanvasShaderChannels.TexCoord1;
    }

    public static void CreateSelectable(GameObject go)
    {
        Selectable selectable = go.GetComponent<Selectable>();
        if (selectable == null)
            selectable = go.AddComponent<Selectable>();
        // Transition None keeps the selectable from tinting or swapping sprites on state changes.
        selectable.transition = Selectable.Transition.None;
    }








    //自定义=================================================================================================

    /// <summary>
    /// 找子对象上的组件
    /// </summary>
    public static Component FindChildComponent(GameObject go, string name, string typeName)
    {
        Transform trans = FindChild(go.transform, name);
        if (trans != null)
        {
            return trans.GetComponent(typeName);
        }
        return null;
    }

    public static Component FindChildComponent(Component c, string name, string typeName)
    {
        Transform trans = FindChild(c.transform, name);
        if (trans != null)
        {
            return trans.GetComponent(typeName);
        }
        return null;
    }

    public static Component FindChildComponentByType(GameObject go, string name, Type type)
    {
        Transform trans = FindChild(go.transform, name);
        if (trans != null)
        {
            return trans.GetComponent(type);
        }
        return null;
    }

    public static Component FindChildComponentByType(Component c, string name, Type type)
    {
        Transform trans = FindChild(c.transform, name);
        if (trans != null)
        {
            return trans.GetComponent(type);
        }
        return null;
    }

    public static Transform FindChild(Transform t, string name)
    {
        // Find matches direct children, or a slash-separated path from t. Otherwise each child
        // subtree is searched depth-first in child order and the first hit is returned. t itself
        // is never matched.
        Transform ret = t.Find(name);
        if (ret != null)
        {
            return ret;
        }
        else
        {
            int len = t.childCount;
            for (int i = 0; i < len; i++)
            {
                Transform tc = MyUnity.FindChild(t.GetChild(i), name);
                if (tc != null)
                {
                    return tc;
                }
            }
        }
        return null;
    }

    public static Transform FindChild(GameObject go, string name)
    {
        return FindChild(go.transform, name);
    }


    private delegate void OnGameobjectProcess(Graphic haveMaterialComponent);

    /// <summary>
    /// Shared by every SetGray call; stays null until SetGrayShader runs.
    /// </summary>
    private static Material _grayMat;
    /// <summary>
    /// 置灰或去灰
    /// </summary>
    public static void SetGray(GameObject go, bool gray, bool applyChildren)
    {
        ProcessMaterial(go, applyChildren, (haveMaterialComponent) =>
        {
            if (gray)
            {
                // Only graphics still on their default material are grayed, so custom materials
                // are left untouched.
                if (haveMaterialComponent.material == haveMaterialComponent.defaultMaterial)
                {
                    haveMaterialComponent.material = _grayMat;
                }
            }
            else
            {
                // Only graphics currently using the gray material are restored. Assigning null
                // makes the Graphic fall back to its default material.
                if (haveMaterialComponent.material == _grayMat)
                {
                    haveMaterialComponent.material = null;
                }
            }
        });
    }

    /// <summary>
    /// 设置灰色材质
    /// </summary>
    public static void SetGrayShader(Shader shader)
    {
        // Each call builds a new Material. Graphics grayed with the previous one no longer equal
        // _grayMat, so SetGray(false) will not restore them.
        _grayMat = new Material(shader);
    }
    
    /// <summary>
    /// 改变材质
    /// </summary>
    private static void ProcessMaterial(GameObject go, bool applyChildren, OnGameobjectProcess delegateFunc)
    {
        if (applyChildren)
        {
            {
                // includeInactive is true, so go itself and inactive descendants are processed.
                // Only Text and Image are handled; other Graphic types are untouched.
                Text[] texts = go.GetComponentsInChildren<Text>(true);
                for (int i = 0; i < texts.Length; i++)
                {
                    Text text = texts[i];
                    delegateFunc(text);
                }
            }

            {
                Image[] images = go.GetComponentsInChildren<Image>(true);
                for (int i = 0; i < images.Length; i++)
                {
                    Image image = images[i];
                    delegateFunc(image);
                }
            }
        }
        else
        {
            // Without applyChildren only components on go itself are considered.
            Text text = go.GetComponent<Text>();
            if (text)
            {
                delegateFunc(text);
            }

            Image image = go.GetComponent<Image>();
            if (image)
            {
                delegateFunc(image);
            }
        }
    }
}
