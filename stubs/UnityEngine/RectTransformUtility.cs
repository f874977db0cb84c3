// Stand-in for UnityEngine.RectTransformUtility: screen points to rect space by a real ray-plane
// intersection (no camera: the overlay ray straight into the screen at the pixel).
namespace UnityEngine
{
    public sealed class RectTransformUtility
    {
        RectTransformUtility() { }

        public static bool ScreenPointToWorldPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector3 worldPoint)
        {
            worldPoint = Vector3.zero;
            Vector3 origin, dir;
            if (cam == null)
            {
                origin = new Vector3(screenPoint.x, screenPoint.y, -100f);
                dir = new Vector3(0f, 0f, 1f);
            }
            else
            {
                Ray ray = cam.ScreenPointToRay(screenPoint);
                origin = ray.origin;
                dir = ray.direction;
            }
            Vector3 normal = rect.rotation * new Vector3(0f, 0f, -1f);
            float denom = Vector3.Dot(dir, normal);
            if (Mathf.Abs(denom) < 1e-6f)
                return false;
            float t = Vector3.Dot(rect.position - origin, normal) / denom;
            if (t < 0f)
                return false;
            worldPoint = origin + dir * t;
            return true;
        }

        public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
        {
            localPoint = Vector2.zero;
            Vector3 world;
            if (!ScreenPointToWorldPointInRectangle(rect, screenPoint, cam, out world))
                return false;
            localPoint = rect.InverseTransformPoint(world);
            return true;
        }

        public static bool RectangleContainsScreenPoint(RectTransform rect, Vector2 screenPoint, Camera cam)
        {
            Vector2 local;
            return ScreenPointToLocalPointInRectangle(rect, screenPoint, cam, out local) && rect.rect.Contains(local);
        }
    }
}
