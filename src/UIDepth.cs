/*
 * Sets draw order at Start. For UI it makes sure this object has a Canvas and makes it override
 * sorting with the given order. Otherwise it puts the order on every Renderer in this object and
 * its children.
 */
using UnityEngine;

public class UIDepth : MonoBehaviour
{
    public bool isUI = true;
    public int order = 0;

    // Use this for initialization
    void Start () {
        if(isUI)
        {
            Canvas canvas = GetComponent<Canvas>();
            if(canvas == null)
            {
                canvas = this.gameObject.AddComponent<Canvas>();
            }
            canvas.overrideSorting = true;
            canvas.sortingOrder = order;
        }
        else
        {
            Renderer[] render = GetComponentsInChildren<Renderer>();
            for(int i=0;i<render.Length;++i)
            {
                render[i].sortingOrder = order;
            }
        }
    }
	
}
