/*
 * Moves a box-shaped element around the QTDemo area and exposes its current bounds to the
 * quadtree. CreateQTElement clones the demo's model, scales and places it and stores half sizes.
 * Awake picks a random per-frame velocity, and Update bounces the box off the demo's borders.
 * SetColor and ResetColor tint its material, which is fetched on first use.
 */
using UnityEngine;

public class QTElement : MonoBehaviour, IAABB {

    private float halfW;//width/2
    private float halfH;//height/2

    private AABB _aabb;

    private const float SPEED_MIN = 0.05f;
    private const float SPEED_MAX = 0.2f;
    private Vector2 _speed;

    private Material _mat;

    public static QTElement CreateQTElement(float x,float y,float width,float height) {
        GameObject obj = GameObject.Instantiate(QTDemo.Instance.qtElementModel);
        obj.SetActive(true);
        obj.transform.localScale = new Vector3(width, height, 1f);
        obj.transform.localPosition = new Vector3(x, y);
        obj.transform.SetParent(QTDemo.Instance.transform);
        QTElement qte = obj.GetComponent<QTElement>();
        qte.halfW = width * 0.5f;
        qte.halfH = height * 0.5f;
        qte._aabb = new AABB(x - qte.halfW, x + qte.halfW, y - qte.halfH, y + qte.halfH);

        return qte;
    }

    public AABB aabb {
        get {
            // Bounds are recomputed from the current local position on every read, so queries see
            // where the element is now. The _aabb field is overwritten and returned.
            Vector2 pos = transform.localPosition;
            _aabb.xMin = pos.x - halfW;
            _aabb.xMax = pos.x + halfW;
            _aabb.yMin = pos.y - halfH;
            _aabb.yMax = pos.y + halfH;
            return _aabb;
        }
    }

    private void Awake() {
        // Speed is per frame and not scaled by time. Each axis is between 0.05 and 0.2, and
        // Range(0,2) returns 0 or 1, so each sign flips half the time.
        float x= Random.Range(SPEED_MIN,SPEED_MAX);
        float y = Random.Range(SPEED_MIN, SPEED_MAX);
        if(Random.Range(0,2)>0) {
            x = -x;
        }
        if(Random.Range(0, 2) > 0) {
            y = -y;
        }

        _speed = new Vector2(x, y);
    }

    public void SetColor(Color color) {
        if(_mat == null){
            // Reading .material gives this renderer its own material instance, so tinting one
            // element leaves the others unchanged.
            _mat = GetComponent<MeshRenderer>().material;
        }
        _mat.color = color;
    }

    public void ResetColor() {
        if(_mat == null) {
            _mat = GetComponent<MeshRenderer>().material;
        }
        _mat.color = Color.white;
    }

    private void Update() {
        Vector2 nowPos = transform.localPosition;
        Vector2 afterPos = nowPos + _speed;
        // If the next step would push an edge past a border, that axis reverses before moving. For
        // example, x 119.5 with halfW 0.5 and speed 0.1 would reach 120.1, so speed becomes -0.1.
        if(afterPos.x - halfW < QTDemo.X_MIN || afterPos.x + halfW > QTDemo.X_MAX) {
            _speed = new Vector2(-_speed.x, _speed.y);
        }
        if(afterPos.y - halfH < QTDemo.Y_MIN || afterPos.y + halfH > QTDemo.Y_MAX) {
            _speed = new Vector2(_speed.x, -_speed.y);
        }

        afterPos = nowPos + _speed;
        transform.localPosition = afterPos;
    }
}
