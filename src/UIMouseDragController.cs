/*
 * Makes a UI object follow the mouse while dragged. SetData moves it under a DragPanel beneath the
 * pop-up root, remembering its old parent and sibling index, and Update places it at the mouse
 * each frame. A left mouse up, Clear or Release puts it back in its old place. Init creates the
 * panel that SetData parents to, and Release unsubscribes and destroys the panel.
 */
using UnityBase.UAct;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class UIMouseDragController
{
    const string m_DragPanelName = "DragPanel";
    GameObject m_DragPanel;
    GameObject m_Object;
    Transform m_ObjectParent;
    int m_ObjectIndex;
    Vector3 m_ObjPos = Vector3.zero;

    public void Init()
    {
        InitPanel();
        AddNotify();
    }

    public void SetData(GameObject obj)
    {
        // Any object already being dragged is returned first, so only one is held at a time.
        Clear();
        m_Object = obj;
        if (m_Object == null)
        {
            return;
        }
        m_ObjectParent = m_Object.transform.parent;
        // The sibling index is saved so Clear restores the object's place among its siblings as
        // well as its parent.
        m_ObjectIndex = m_Object.transform.GetSiblingIndex();
        m_Object.transform.SetParent(m_DragPanel.transform);
        UpdatePos();
    }
    
    private void AddNotify()
    {
        GI.inputMgr.OnClick((int)InputEvtType.LeftMouseUp, OnLeftMouseUp);
    }

    private void RemoveNotify()
    {
        GI.inputMgr.OffClick(InputEvtType.LeftMouseUp, OnLeftMouseUp);
    }

    void OnLeftMouseUp(object value,object param)
    {
        Clear();
    }

    public void Update()
    {
        UpdatePos();
    }

    public void Clear()
    {
        // The object goes back to its saved parent and sibling index before the reference is dropped.
        if (m_Object != null && m_ObjectParent != null)
        {
            m_Object.transform.SetParent(m_ObjectParent);
            m_Object.transform.SetSiblingIndex(m_ObjectIndex);
            m_Object = null;
        }
    }

    void InitPanel()
    {
        if (m_DragPanel == null && UIRoot.Instance.popRoot.transform!=null)
        {
            m_DragPanel = MyUnity.CreateNewObject(m_DragPanelName, UIRoot.Instance.popRoot.transform);
            var rectTransform = m_DragPanel.AddComponent<RectTransform>();
            if (rectTransform != null)
            {
                rectTransform.offsetMin = Vector2.zero;
                rectTransform.offsetMax = Vector2.one;
            }
        }
    }

    void UpdatePos()
    {
        if (m_Object == null)
        {
            return;
        }
        // The mouse position is converted by MyUnity.ScreenToUIPos and set in the drag panel's
        // local space.
        m_Object.transform.localPosition = MyUnity.ScreenToUIPos(Input.mousePosition);

    }

    public void Release()
    {
        RemoveNotify();
        Clear();
        if(m_DragPanel != null)
        {
            GameObject.Destroy(m_DragPanel);
            m_DragPanel = null;
        }
    }

}
