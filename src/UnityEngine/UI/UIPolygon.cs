namespace UnityEngine.UI
{
    /// <summary>
    /// Image that accepts raycast hits only inside the shape of its PolygonCollider2D.
    /// </summary>
    [RequireComponent(typeof(PolygonCollider2D))]
    public class UIPolygon : Image
    {
        PolygonCollider2D _polygon;
        PolygonCollider2D polygon
        {
            get
            {
                if (_polygon == null)
                {
                    _polygon = GetComponent<PolygonCollider2D>();
                }
                return _polygon;
            }
        }

        protected UIPolygon()
        {
            useLegacyMeshGeneration = true;
        }
        protected override void OnPopulateMesh(VertexHelper vh)
        {
            base.OnPopulateMesh(vh);
        }

        public override bool IsRaycastLocationValid(Vector2 screenPoint, Camera eventCamera)
        {
            // The screen point is moved into world space on the image's plane, through the event camera
            // when there is one, and then tested against the collider.
            Vector3 worldPoint;
            return RectTransformUtility.ScreenPointToWorldPointInRectangle(rectTransform, screenPoint, eventCamera, out worldPoint)
                && polygon.OverlapPoint(worldPoint);
        }
    }
}
