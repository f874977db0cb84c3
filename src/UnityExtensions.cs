/*
 * Extension methods that shorten common Unity calls on GameObjects, Components, Behaviours,
 * Transforms and UI elements. They cover activation, parenting, position, rotation, scale, sibling
 * order, layers, sorting order, image alpha, greying and RectTransform layout. Most are one-line
 * forwards to the object's transform. Most RectTransform helpers first cast the transform; if it
 * is a plain Transform, setters do nothing and getters report zero, so a caller cannot tell a
 * missing RectTransform from a real zero. The GameObject and UIBehaviour overloads of SetSize,
 * SetSizeWithParentSize and GetSize only cast and then call the Transform overload, which holds
 * the anchor arithmetic.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public static class UnityExtensions
{
    public static void SetActive(this Component obj, bool value)
    {
        // Calls GameObject.SetActive only when the object's own flag differs, so asking for the
        // current state does nothing. The check reads activeSelf, not activeInHierarchy.
        if (obj.gameObject.activeSelf != value)
        {
            obj.gameObject.SetActive(value);
        }
    }

    /// <summary>
    /// Reads activeSelf, so this returns true for an object whose own flag is on even while an
    /// inactive parent hides it.
    /// </summary>
    public static bool IsActive(this GameObject go)
    {
        return go.activeSelf;
    }

    public static bool IsActive(this Component obj)
    {
        return obj.gameObject.activeSelf;
    }

    public static void SetParent(this GameObject go, Transform parent)
    {
        // Uses Transform.SetParent without the flag, which keeps the world position and adjusts
        // the local values to match.
        go.transform.SetParent(parent);
    }

    public static void SetParent(this GameObject go, Transform parent, bool worldPositionStays)
    {
        // Pass false for worldPositionStays to keep the local position, rotation and scale
        // relative to the new parent instead.
        go.transform.SetParent(parent, worldPositionStays);
    }

    public static void SetParent(this Behaviour obj, Transform parent)
    {
        obj.transform.SetParent(parent);
    }

    public static void SetParent(this Behaviour obj, Transform parent, bool worldPositionStays)
    {
        obj.transform.SetParent(parent, worldPositionStays);
    }

    public static void SetPosition(this GameObject go, float x, float y, float z)
    {
        go.transform.position = new Vector3(x, y, z);
    }

    public static void SetLocalPosition(this GameObject go, float x, float y, float z)
    {
        go.transform.localPosition = new Vector3(x, y, z);
    }

    public static void SetPosition(this Component obj, float x, float y, float z)
    {
        obj.transform.position = new Vector3(x, y, z);
    }

    public static void SetLocalPosition(this Component obj, float x, float y, float z)
    {
        obj.transform.localPosition = new Vector3(x, y, z);
    }

    public static void SetRotation(this GameObject go, float x, float y, float z)
    {
        // Angles are Euler degrees turned into a quaternion by Quaternion.Euler, and the rotation
        // is set in world space.
        go.transform.rotation = Quaternion.Euler(x, y, z);
    }

    public static void SetRotation(this Component obj, float x, float y, float z)
    {
        obj.transform.rotation = Quaternion.Euler(x, y, z);
    }

    public static void SetLocalRotation(this GameObject go, float x, float y, float z)
    {
        // Same as SetRotation, but relative to the parent.
        go.transform.localRotation = Quaternion.Euler(x, y, z);
    }

    public static void SetLocalRotation(this Component obj, float x, float y, float z)
    {
        obj.transform.localRotation = Quaternion.Euler(x, y, z);
    }

    public static void SetPositionAndRotation(this GameObject go, float x, float y, float z, float rx, float ry, float rz)
    {
        // Sets world position and rotation in one call rather than two separate assignments.
        go.transform.SetPositionAndRotation(new Vector3(x, y, z), Quaternion.Euler(rx, ry, rz));
    }

    public static void SetPositionAndRotation(this Component obj, float x, float y, float z, float rx, float ry, float rz)
    {
        obj.transform.SetPositionAndRotation(new Vector3(x, y, z), Quaternion.Euler(rx, ry, rz));
    }


    public static void SetLocalScale(this GameObject go, float scale)
    {
        // A single factor is applied to all three axes, so 2 gives (2, 2, 2).
        go.transform.localScale = Vector3.one * scale;
    }

    public static void SetLocalScale(this GameObject go, float x, float y, float z)
    {
        go.transform.localScale = new Vector3(x, y, z);
    }

    public static void SetLocalScale(this GameObject go, Vector3 scale)
    {
        go.transform.localScale = scale;
    }

    public static void SetLocalScale(this Component go, float scale)
    {
        go.transform.localScale = Vector3.one * scale;
    }

    public static void SetLocalScale(this Component go, float x, float y, float z)
    {
        go.transform.localScale = new Vector3(x, y, z);
    }

    public static void SetLocalScale(this Component go, Vector3 scale)
    {
        go.transform.localScale = scale;
    }


    /// <summary>
    /// Returns the component already on the object if there is one, and adds a new one only when
    /// GetComponent finds none. Calling it twice therefore never adds a second copy.
    /// </summary>
    public static T GetAddComponent<T>(this GameObject go) where T : Component
    {
        T com = go.GetComponent<T>();
        if (com == null)
        {
            com = go.AddComponent<T>();
        }
        return com;
    }



    public static void SetSiblingIndex(this GameObject go, int index)
    {
        // The index is among the children of the same parent. For UI under a Canvas, a later
        // sibling draws on top of earlier ones.
        go.transform.SetSiblingIndex(index);
    }

    public static void SetAsFirstSibling(this GameObject go)
    {
        go.transform.SetAsFirstSibling();
    }

    public static void SetAsLastSibling(this GameObject go)
    {
        go.transform.SetAsLastSibling();
    }

    public static int GetSiblingIndex(this GameObject go)
    {
        return go.transform.GetSiblingIndex();
    }



    public static void SetSiblingIndex(this Behaviour go, int index)
    {
        go.transform.SetSiblingIndex(index);
    }

    public static void SetAsFirstSibling(this Behaviour go)
    {
        go.transform.SetAsFirstSibling();
    }

    public static void SetAsLastSibling(this Behaviour go)
    {
        go.transform.SetAsLastSibling();
    }

    public static int GetSiblingIndex(this Behaviour go)
    {
        return go.transform.GetSiblingIndex();
    }



    public static void SetLayer(this GameObject go, string layerName)
    {
        // The layer change is passed to MyUnity.SetLayer with this object's transform. The
        // overloads take either a layer name or a layer number.
        MyUnity.SetLayer(go.transform, layerName);
    }

    public static void SetLayer(this GameObject go, int layer)
    {
        MyUnity.SetLayer(go.transform, layer);
    }

    public static void SetLayer(this Transform tr, string layerName)
    {
        MyUnity.SetLayer(tr, layerName);
    }

    public static void SetLayer(this Behaviour obj, string layerName)
    {
        MyUnity.SetLayer(obj.transform, layerName);
    }


    public static void SetSortingOrder(this GameObject go, int order)
    {
        // Only a Renderer on this object itself is looked at, not on its children. If there is
        // none, the call does nothing.
        var com = go.GetComponent<Renderer>();
        if (com != null)
        {
            com.sortingOrder = order;
        }
    }





    public static void SetAlpha(this Image image, float alpha)
    {
        // Color is a struct, so the copy is changed and then assigned back. Only alpha changes:
        // (1, 0.5, 0, 1) with alpha 0.3 becomes (1, 0.5, 0, 0.3).
        var c = image.color;
        c.a = alpha;
        image.color = c;
    }




    public static void SetGray(this GameObject go, bool isGray, bool applyChildren)
    {
        // The grey change is passed to MyUnity.SetGray, and applyChildren is handed on unchanged.
        MyUnity.SetGray(go, isGray, applyChildren);
    }

    public static void SetGray(this Component obj, bool isGray, bool applyChildren)
    {
        MyUnity.SetGray(obj.gameObject, isGray, applyChildren);
    }












    public static void SetAnchoredPosition(this GameObject go, float x, float y)
    {
        // A GameObject without a RectTransform (a non-UI object) is left untouched.
        var rt = go.transform as RectTransform;
        if (rt == null)
        {
            return;
        }
        // anchoredPosition is the pivot's offset from the anchor reference point, not a world or
        // local position.
        rt.anchoredPosition = new Vector2(x, y);
    }

    public static void SetAnchoredPosition(this Transform tr, float x, float y)
    {
        var rt = tr as RectTransform;
        if (rt == null)
        {
            return;
        }
        rt.anchoredPosition = new Vector2(x, y);
    }

    public static void SetAnchoredPosition(this UIBehaviour obj, float x, float y)
    {
        var rt = obj.transform as RectTransform;
        if (rt == null)
        {
            return;
        }
        rt.anchoredPosition = new Vector2(x, y);
    }



    public static void SetAnchoredPositionX(this GameObject go, float x)
    {
        var rt = go.transform as RectTransform;
        if (rt == null)
        {
            return;
        }
        // Only x is replaced; the current y is read back and kept.
        rt.anchoredPosition = new Vector2(x, rt.anchoredPosition.y);
    }

    public static void SetAnchoredPositionX(this Transform tr, float x)
    {
        var rt = tr as RectTransform;
        if (rt == null)
        {
            return;
        }
        rt.anchoredPosition = new Vector2(x, rt.anchoredPosition.y);
    }

    public static void SetAnchoredPositionX(this UIBehaviour obj, float x)
    {
        var rt = obj.transform as RectTransform;
        if (rt == null)
        {
            return;
        }
        rt.anchoredPosition = new Vector2(x, rt.anchoredPosition.y);
    }



    public static void SetAnchoredPositionY(this GameObject go, float y)
    {
        var rt = go.transform as RectTransform;
        if (rt == null)
        {
            return;
        }
        // Only y is replaced; the current x is read back and kept.
        rt.anchoredPosition = new Vector2(rt.anchoredPosition.x, y);
    }

    public static void SetAnchoredPositionY(this Transform tr, float y)
    {
        var rt = tr as RectTransform;
        if (rt == null)
        {
            return;
        }
        rt.anchoredPosition = new Vector2(rt.anchoredPosition.x, y);
    }

    public static void SetAnchoredPositionY(this UIBehaviour obj, float y)
    {
        var rt = obj.transform as RectTransform;
        if (rt == null)
        {
            return;
        }
        rt.anchoredPosition = new Vector2(rt.anchoredPosition.x, y);
    }


    public static Vector2 GetAnchoredPosition(this UIBehaviour obj)
    {
        var rt = obj.transform as RectTransform;
        if (rt == null)
        {
            // A non-UI object reports (0, 0), the same value as a UI element sitting exactly on
            // its anchors.
            return new Vector2(0f, 0f);
        }
        return rt.anchoredPosition;
    }

    public static Vector2 GetAnchoredPosition(this Transform tf)
    {
        var rt = tf as RectTransform;
        if (rt == null)
        {
            return new Vector2(0f, 0f);
        }
        return rt.anchoredPosition;
    }

    public static Vector2 GetAnchoredPosition(this GameObject go)
    {
        var rt = go.transform as RectTransform;
        if (rt == null)
        {
            return new Vector2(0f, 0f);
        }
        return rt.anchoredPosition;
    }


    public static void GetAnchoredPositionXY(this GameObject go, out float x, out float y)
    {
        var rt = go.transform as RectTransform;
        // Both out values are always assigned, and both are 0 when there is no RectTransform.
        if (rt != null)
        {
            var pos = rt.anchoredPosition;
            x = pos.x;
            y = pos.y;
        }
        else
        {
            x = 0f;
            y = 0f;
        }
    }

    public static void GetAnchoredPositionXY(this Component com, out float x, out float y)
    {
        var rt = com.transform as RectTransform;
        if (rt != null)
        {
            var pos = rt.anchoredPosition;
            x = pos.x;
            y = pos.y;
        }
        else
        {
            x = 0f;
            y = 0f;
        }
    }

    public static void GetAnchoredPositionX(this GameObject go, out float x)
    {
        var rt = go.transform as RectTransform;
        // Writes 0 when there is no RectTransform, otherwise only the x of anchoredPosition.
        x = (rt == null ? 0f : rt.anchoredPosition.x);
    }

    public static void GetAnchoredPositionX(this Component com, out float x)
    {
        var rt = com.transform as RectTransform;
        x = (rt == null ? 0f : rt.anchoredPosition.x);
    }

    public static void GetAnchoredPositionY(this GameObject go, out float y)
    {
        var rt = go.transform as RectTransform;
        y = (rt == null ? 0f : rt.anchoredPosition.y);
    }

    public static void GetAnchoredPositionY(this Component com, out float y)
    {
        var rt = com.transform as RectTransform;
        y = (rt == null ? 0f : rt.anchoredPosition.y);
    }



    public static void SetAnchorMin(this GameObject go, float x, float y)
    {
        var rt = go.transform as RectTransform;
        if (rt == null)
        {
            return;
        }
        // Anchors are fractions of the parent's rect: (0, 0) is its bottom-left corner and (1, 1)
        // its top-right.
        rt.anchorMin = new Vector2(x, y);
    }

    public static void SetAnchorMin(this Transform tr, float x, float y)
    {
        var rt = tr as RectTransform;
        if (rt == null)
        {
            return;
        }
        rt.anchorMin = new Vector2(x, y);
    }



    public static void SetAnchorMax(this GameObject go, float x, float y)
    {
        var rt = go.transform as RectTransform;
        if (rt == null)
        {
            return;
        }
        rt.anchorMax = new Vector2(x, y);
    }

    public static void SetAnchorMax(this Transform tr, float x, float y)
    {
        var rt = tr as RectTransform;
        if (rt == null)
        {
            return;
        }
        rt.anchorMax = new Vector2(x, y);
    }


    public static void SetSizeDelta(this GameObject go, float x, float y)
    {
        var rt = go.transform as RectTransform;
        if (rt == null)
        {
            return;
        }
        // This writes the raw sizeDelta. It equals the visible width and height only when
        // anchorMin and anchorMax coincide; with stretched anchors it is the amount added to the
        // anchored span. Use SetSize to give the final size instead.
        rt.sizeDelta = new Vector2(x, y);
    }

    public static void SetSizeDelta(this Transform tr, float x, float y)
    {
        var rt = tr as RectTransform;
        if (rt == null)
        {
            return;
        }
        rt.sizeDelta = new Vector2(x, y);
    }

    public static void SetSizeDelta(this UIBehaviour obj, float x, float y)
    {
        var rt = obj.transform as RectTransform;
        if (rt == null)
        {
            return;
        }
        rt.sizeDelta = new Vector2(x, y);
    }

    public static void SetSizeDeltaX(this GameObject go, float x)
    {
        var rt = go.transform as RectTransform;
        if (rt == null)
        {
            return;
        }
        // Only the x of sizeDelta changes and the y is kept, with the same anchor rule as
        // SetSizeDelta.
        rt.sizeDelta = new Vector2(x, rt.sizeDelta.y);
    }

    public static void SetSizeDeltaX(this Transform tr, float x)
    {
        var rt = tr as RectTransform;
        if (rt == null)
        {
            return;
        }
        rt.sizeDelta = new Vector2(x, rt.sizeDelta.y);
    }

    public static void SetSizeDeltaX(this UIBehaviour obj, float x)
    {
        var rt = obj.transform as RectTransform;
        if (rt == null)
        {
            return;
        }
        rt.sizeDelta = new Vector2(x, rt.sizeDelta.y);
    }

    public static void SetSizeDeltaY(this GameObject go, float y)
    {
        var rt = go.transform as RectTransform;
        if (rt == null)
        {
            return;
        }
        rt.sizeDelta = new Vector2(rt.sizeDelta.x, y);
    }

    public static void SetSizeDeltaY(this Transform tr, float y)
    {
        var rt = tr as RectTransform;
        if (rt == null)
        {
            return;
        }
        rt.sizeDelta = new Vector2(rt.sizeDelta.x, y);
    }

    public static void SetSizeDeltaY(this UIBehaviour obj, float y)
    {
        var rt = obj.transform as RectTransform;
        if (rt == null)
        {
            return;
        }
        rt.sizeDelta = new Vector2(rt.sizeDelta.x, y);
    }


    // 设置sizeDelta使得width和height成为最终的宽高,所以传入的width和height跟RectTransform面板上的width和height是一致的
    public static void SetSize(this GameObject go, float width, float height)
    {
        // A non-UI object returns early; a UI element goes to the Transform overload, which does
        // the anchor arithmetic.
        var rt = go.transform as RectTransform;
        if (rt == null)
        {
            return;
        }
        SetSize(rt, width, height);
    }

    public static void SetSize(this UIBehaviour obj, float width, float height)
    {
        var rt = obj.transform as RectTransform;
        if (rt == null)
        {
            return;
        }
        SetSize(rt, width, height);
    }

    public static void SetSize(this Transform tr, float width, float height)
    {
        var rt = tr as RectTransform;
        if (rt == null)
        {
            return;
        }

        // Anchors are read before any change, because the formula below depends on how far apart
        // they are on each axis.
        var anchorMin = rt.anchorMin;
        var anchorMax = rt.anchorMax;

        // 设置了宽高
        float finalWidth = width;
        float finalHeight = height;

        // anchorMin和anchorMax相等时直接设置即可，否则需要计算父节点大小来设置
        if (anchorMin == anchorMax)
        {
            // With matching anchors the rect does not stretch with the parent, so sizeDelta is the
            // size itself and the parent is never looked up.
            rt.sizeDelta = new Vector2(finalWidth, finalHeight);
            return;
        }

        // 父节点的大小
        var parent = rt.parent;
        // With no parent, the parent's size cannot be known, so this logs an error and leaves
        // sizeDelta unchanged.
        if (!parent)
        {
            Debug.LogError("当前不存在父节点，无法设置大小，请使用SetSizeWithParentSize设置大小");
            return;
        }
        // The parent's current rect size is used. A parent that is a plain Transform gives (0, 0),
        // and then sizeDelta is set to the requested width and height.
        var parentSize = GetSize(parent);

        // 计算finalWidth,公式为：
        // width = parentWidth * (anchorMax.x - anchorMin.x) + sizeDelta.x
        // sizeDelta = width - parentWidth * (anchorMax.x - anchorMin.x)

        float minX = anchorMin.x;
        float minY = anchorMin.y;
        float maxX = anchorMax.x;
        float maxY = anchorMax.y;

        // Each axis is handled on its own. An axis whose anchors coincide keeps the value given as
        // is, even when the other axis stretches.
        if (minX != maxX)
        {
            // Worked example: parent width 800, anchors x 0 to 0.5 and width 300 give 300 - 800 *
            // 0.5 = -100. The rect is 400 from the anchors minus 100, so 300 wide.
            finalWidth = -1f * (parentSize.x * (maxX - minX) - width);
        }

        if (minY != maxY)
        {
            // Height follows the same rule: parent height 600, anchors y 0.25 to 0.75 and height
            // 200 give 200 - 300 = -100.
            finalHeight = -1f * (parentSize.y * (maxY - minY) - height);
        }

        rt.sizeDelta = new Vector2(finalWidth, finalHeight);
    }



    /// <summary>
    /// This works like SetSize, but the caller supplies the parent dimensions instead of reading
    /// them. It can be used when there is no parent, or when the parent's rect does not yet have
    /// the size wanted.
    /// </summary>
    public static void SetSizeWithParentSize(this GameObject go, float width, float height, float parentWidth, float parentHeight)
    {
        var rt = go.transform as RectTransform;
        if (rt == null)
        {
            return;
        }
        SetSizeWithParentSize(rt, width, height, parentWidth, parentHeight);
    }

    public static void SetSizeWithParentSize(this UIBehaviour obj, float width, float height, float parentWidth, float parentHeight)
    {
        var rt = obj.transform as RectTransform;
        if (rt == null)
        {
            return;
        }
        SetSizeWithParentSize(rt, width, height, parentWidth, parentHeight);
    }

    public static void SetSizeWithParentSize(this Transform tr, float width, float height, float parentWidth, float parentHeight)
    {
        var rt = tr as RectTransform;
        if (rt == null)
        {
            return;
        }

        var anchorMin = rt.anchorMin;
        var anchorMax = rt.anchorMax;

        // 设置了宽高
        float finalWidth = width;
        float finalHeight = height;

        // anchorMin和anchorMax相等时直接设置即可，否则需要计算父节点大小来设置
        if (anchorMin == anchorMax)
        {
            // Matching anchors make the parent size irrelevant, so parentWidth and parentHeight
            // are ignored here.
            rt.sizeDelta = new Vector2(finalWidth, finalHeight);
            return;
        }

        // 计算finalWidth,公式为：
        // width = parentWidth * (anchorMax.x - anchorMin.x) + sizeDelta.x
        // sizeDelta = width - parentWidth * (anchorMax.x - anchorMin.x)

        float minX = anchorMin.x;
        float minY = anchorMin.y;
        float maxX = anchorMax.x;
        float maxY = anchorMax.y;

        if (minX != maxX)
        {
            // Same formula as SetSize: parentWidth 1000, anchors x 0.1 to 0.9 and width 700 give
            // 700 - 800 = -100.
            finalWidth = -1f * (parentWidth * (maxX - minX) - width);
        }

        if (minY != maxY)
        {
            finalHeight = -1f * (parentHeight * (maxY - minY) - height);
        }

        rt.sizeDelta = new Vector2(finalWidth, finalHeight);
    }

























    public static Vector2 GetSize(this GameObject go)
    {
        var rt = go.transform as RectTransform;
        if (rt == null)
        {
            // A non-UI object reports Vector2.zero.
            return Vector2.zero;
        }
        return GetSize(rt);
    }

    public static Vector2 GetSize(this UIBehaviour obj)
    {
        var rt = obj.transform as RectTransform;
        if (rt == null)
        {
            return Vector2.zero;
        }
        return GetSize(rt);
    }

    public static Vector2 GetSize(this Transform tr)
    {
        var rt = tr as RectTransform;
        if (rt == null)
        {
            return Vector2.zero;
        }
        // Width and height come from rect, which is the size after anchors are applied. It is not
        // sizeDelta, so in the SetSize example this returns 300 while sizeDelta.x is -100.
        var rect = rt.rect;
        return new Vector2(rect.width, rect.height);
    }



    /// <summary>
    /// Despite the name, both values come from rect and not from sizeDelta. They match sizeDelta
    /// only when the anchors coincide. Both are 0 without a RectTransform.
    /// </summary>
    public static void GetSizeDelta(this GameObject go, out float width, out float height)
    {
        var rt = go.transform as RectTransform;
        if (rt != null)
        {
            var rect = rt.rect;
            width = rect.width;
            height = rect.height;
        }
        else
        {
            width = 0f;
            height = 0f;
        }
    }

    public static void GetSizeDelta(this Component com, out float width, out float height)
    {
        var rt = com.transform as RectTransform;
        if (rt != null)
        {
            var rect = rt.rect;
            width = rect.width;
            height = rect.height;
        }
        else
        {
            width = 0f;
            height = 0f;
        }
    }

    public static void GetSizeX(this GameObject go, out float width)
    {
        var rt = go.transform as RectTransform;
        // The final width from rect, or 0 when there is no RectTransform.
        width = (rt == null ? 0f : rt.rect.width);
    }

    public static void GetSizeX(this Component com, out float width)
    {
        var rt = com.transform as RectTransform;
        width = (rt == null ? 0f : rt.rect.width);
    }

    public static void GetSizeY(this GameObject go, out float height)
    {
        var rt = go.transform as RectTransform;
        // The final height from rect, or 0 when there is no RectTransform.
        height = (rt == null ? 0f : rt.rect.height);
    }

    public static void GetSizeY(this Component com, out float height)
    {
        var rt = com.transform as RectTransform;
        height = (rt == null ? 0f : rt.rect.height);
    }


    /// <summary>
    /// Pivot is in normalized rect coordinates, with (0, 0) at the bottom-left and (0.5, 0.5) at
    /// the centre. anchoredPosition and rotation are both measured around this point.
    /// </summary>
    public static void SetPivot(this GameObject go, float x, float y)
    {
        (go.transform as RectTransform).pivot = new Vector2(x, y);
    }

    public static void SetPivot(this Transform tr, float x, float y)
    {
        (tr as RectTransform).pivot = new Vector2(x, y);
    }

    public static void GetPivotX(this GameObject go, out float x)
    {
        var rt = go.transform as RectTransform;
        // A missing RectTransform gives 0, which is also a valid pivot (the left edge), so the
        // result alone does not tell the two cases apart.
        x = (rt == null ? 0f : rt.pivot.x);
    }

    public static void GetPivotX(this Component com, out float x)
    {
        var rt = com.transform as RectTransform;
        x = (rt == null ? 0f : rt.pivot.x);
    }

    public static void GetPivotY(this GameObject go, out float y)
    {
        var rt = go.transform as RectTransform;
        y = (rt == null ? 0f : rt.pivot.y);
    }

    public static void GetPivotY(this Component com, out float y)
    {
        var rt = com.transform as RectTransform;
        y = (rt == null ? 0f : rt.pivot.y);
    }

    public static T FindParentComponent<T>(this Transform self) where T : Component
    {
        // Starts as null, so that is the result if no ancestor has a T.
        T com = default(T);
        var cur = self;
        while (true)
        {
            // The search begins at the parent, so a T on self is never returned. For A > B > self
            // with T only on A, this checks B and then returns A's component.
            var p = cur.parent;
            if (p == null)
            {
                // Reaching the root without a match ends the loop, and the null result is
                // returned.
                break;
            }
            com = p.GetComponent<T>();
            if (com != null)
            {
                break;
            }
            cur = p;
        }
        return com;
    }

    /// <summary>
    /// The component's RectTransform, or null when the object has a plain Transform.
    /// </summary>
    public static RectTransform rectTransform(this Component obj)
    {
        // Uses the as-cast, so there is no exception for a plain Transform.
        return obj.transform as RectTransform;
    }
}
