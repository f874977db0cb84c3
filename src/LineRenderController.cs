/*
 * Draws a LineRenderer from Head to Tail, shaped by a chosen wave, and also runs in the editor.
 * Start finds or adds the LineRenderer and draws once. LateUpdate redraws each frame only when
 * UpdatePos is set, and clears the vertices when both ends coincide. RenderLine fills the shared
 * distance, step, direction and height fields that Render2D and Render3D then read, so it must run
 * before them.
 */
using UnityEngine;

[ExecuteInEditMode]
public class LineRenderController : MonoBehaviour
{
    
    /// <summary>
    /// The two end points; they are added to the inner points to give the vertex count.
    /// </summary>
    private int LineRenderCOunt = 2;
	private LineRenderer m_lineRender;
    public GameObject Head;
	public GameObject Tail;

	public CurveType typeCurve;
    public LineType typeLine;
	public float lineRenderInsideCount = 10;

    private Vector3 startPoint;
    private Vector3 endPoint;
    private float totolPointCount;//总渲染点数

    private float pai = Mathf.PI;
    public float scaleCircla = 1.0f;
    public float circlaNum = 1;//the number of sin or cos
	private float completeDistance;//起点与终点的距离
	private float alpha;//起点与终点距离的一半
	private float blockDistance;//将起点与重点切成N段后每段的距离
    private Vector3 directionStartToEnd;//线的方向
    private float distanceStartEndY;//起点与重点的y差
	public bool UpdatePos = false;

	private void Start()
    {
        m_lineRender = this.gameObject.GetComponent<LineRenderer>();

        if (m_lineRender == null)
        {
            m_lineRender = this.gameObject.AddComponent<LineRenderer>();
        }

        if (Head != null && Tail != null)
            RenderLine();
    }

	private void LateUpdate()
    {
		if(Head==null||Tail==null)
			return;
		
        if (UpdatePos && Head.transform.position != Tail.transform.position)
        {
            //主角与目标点不重合则绘线
            RenderLine();
        }
        else 
        {
			// Without UpdatePos the last drawn line is left as it is, even when Head or Tail move.
			if(UpdatePos && m_lineRender != null)
			{
				//主角与目标点重合则不绘制
				m_lineRender.SetVertexCount(0);
			}
        }
    }
	

    //画线
    private void RenderLine()
    {
        startPoint = Head.transform.position;
        endPoint = Tail.transform.position;
		// With the default 10 inner points this gives 12 vertices.
		totolPointCount = LineRenderCOunt + lineRenderInsideCount;
		directionStartToEnd = (endPoint - startPoint).normalized;
		completeDistance = Vector3.Distance(startPoint, endPoint);
        alpha = completeDistance/2;
        // With 12 vertices the step is the distance divided by 11, so index 11 lands exactly on
        // Tail.
        blockDistance = completeDistance / (totolPointCount - 1);
        distanceStartEndY = endPoint.y - startPoint.y;
		m_lineRender.SetVertexCount((int)totolPointCount);
       

        //根据类型绘制线条位置
        switch (typeLine)
        {
            case LineType.TwoD:
				Render2D();
                break;
            case LineType.ThreeD:
				Render3D();
                break;
            default:
                Render2D();
                break;
        }
    }

    //在2D平面绘制波形线条
    private void Render2D()
    {
        for (int i = 0; i < (int)totolPointCount; i++)
        {
            float distanceCenter = i * blockDistance;
			// Maps distance along the line to -circlaNum..+circlaNum: with circlaNum 1 the start
			// is -1, the middle 0 and the end +1.
			float alphaDistance = (distanceCenter - alpha) / alpha*circlaNum;
            //start - to
			Vector3 distanceIn3DDirection = directionStartToEnd*distanceCenter;
			float sin_cos_Y;
            switch (typeCurve)
            {
				case CurveType.Sin:
					// Sin(pi·x) is zero at -1, 0 and +1, so with whole circlaNum values the wave
					// meets both ends.
					sin_cos_Y = Mathf.Sin(pai * alphaDistance);
                    break;
				case CurveType.Cos:
					// Cos(pi·(x+0.5)) equals -Sin(pi·x), giving the same wave mirrored.
					sin_cos_Y = Mathf.Cos(pai * (alphaDistance+0.5f));
					break;
                case CurveType.Tan:
			        sin_cos_Y = Mathf.Tan(pai * alphaDistance);
			        break;
				case CurveType.Ctan:
					// Cos(pi/2·x) is zero at both ends and 1 in the middle, giving a single arch
					// when circlaNum is 1.
					sin_cos_Y = Mathf.Cos(pai * 0.5f * alphaDistance);
					break;
                default:
                    sin_cos_Y = Mathf.Sin(pai * alphaDistance);
                    break;
            }
			//圆圈型缩放
            sin_cos_Y *= scaleCircla;
			//波形与起始线高度修补
			Vector3 sin_cos_Y3d_fix = directionStartToEnd * (-distanceStartEndY * sin_cos_Y / completeDistance);
			//将波形与起点到终点的弧度叠加
			sin_cos_Y += distanceStartEndY * (distanceCenter / completeDistance);
			// Adding the linear climb and the correction tilts the wave onto the sloped
			// start-to-end line; at the end the climb equals the full height difference, and with
			// no height difference the correction is zero.
			sin_cos_Y += sin_cos_Y3d_fix.y;

			float x = distanceIn3DDirection.x+sin_cos_Y3d_fix.x;
			float z = distanceIn3DDirection.z+sin_cos_Y3d_fix.z;
			// The result is offset from Head's current position, so x, y and z are all relative to
			// the start.
			Vector3 pos = Head.transform.position + new Vector3(x, sin_cos_Y, z);
            m_lineRender.SetPosition(i, pos);
        }
    }

    //在三位空间绘制线条*暂未做实现
    private void Render3D()
    {
        for (int i = 0; i < (int)totolPointCount; i++)
        {
			float z = (directionStartToEnd * i * blockDistance).z;
			// New random offsets are drawn on every redraw, so with UpdatePos the points jump each
			// frame; only the direction's z part advances along the line.
			float rundomx = Random.Range(-10f, 10f);
            float rundomy = Random.Range(-10f, 10f);
			Vector3 pos = Head.transform.position + new Vector3(rundomx, rundomy, z);
            m_lineRender.SetPosition(i,  pos);
        }
    }
}
