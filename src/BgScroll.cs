/*
 * Scrolls the RawImage's picture by moving its uvRect offset a little each frame while scrolling
 * is on. Width and height stay the same.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 这脚本是在场景中显示背景图的，做背景滚动
/// 这种滚动是Raw Image内部的该表图片的内部显示的区域才实现的效果
/// </summary>
[RequireComponent(typeof(RawImage))]
public class BgScroll : MonoBehaviour
{
    public bool scrolling=false;    //是否滚动

    public float speed_x=0;         //滚动速度
    public float speed_y=0;         //滚动速度
    
    private RawImage rimg;          //背景图片
    private Rect rect;              //显示区域位置
    
    private float x = 0;
    private float y = 0;

    void Awake()
    {
        rimg = GetComponent<RawImage>();

        rect = new Rect();
    }

    void Update()
    {
        if(scrolling)
        {
            //背景图片横向滚动
            x = rimg.uvRect.x + Time.deltaTime * speed_x;
            //背景图片纵向滚动
            y = rimg.uvRect.y + Time.deltaTime * speed_y;

            //控制界限
            if (x > 1) x--;
            // An offset above 1 drops back by one, so 1.02 becomes 0.02.
            if (y > 1) y--;

            // Width and height are copied from the current uvRect, so only the offset moves. For
            // example, speed_x 0.5 at 60 fps adds about 0.0083 per frame.
            rect.Set(x, y, rimg.uvRect.width, rimg.uvRect.height);

            //滚动偏移
            rimg.uvRect = rect;
        }
    }
}
