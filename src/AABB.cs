/// <summary>
/// Axis-aligned 2D rectangle kept as min/max bounds on x and y plus its center. The constructor and
/// both Set overloads recompute the center whenever they change the bounds.
/// </summary>
public struct AABB
{
    public float xMin;
    public float xMax;
    public float yMin;
    public float yMax;

    public float xCenter;
    public float yCenter;

    public AABB (float xMin, float xMax, float yMin, float yMax)
    {
        this.xMin = xMin;
        this.xMax = xMax;
        this.yMin = yMin;
        this.yMax = yMax;

        this.xCenter = xMin + (xMax - xMin) * 0.5f;
        this.yCenter = yMin + (yMax - yMin) * 0.5f;
    }
    public bool Contains (AABB aabb)
    {
        // The comparisons are strict, so a box that touches this one's edge, or equals it, is not
        // contained.
        if (aabb.xMin > this.xMin && aabb.xMax < this.xMax && aabb.yMin > this.yMin && aabb.yMax < this.yMax) {
            return true;
        }
        else {
            return false;
        }
    }

    public bool Intersect (AABB aabb)
    {
        // Boxes that only touch at an edge count as intersecting.
        if (aabb.xMin > this.xMax || aabb.xMax < this.xMin || aabb.yMin > this.yMax || aabb.yMax < this.yMin) {
            return false;
        }
        else {
            return true;
        }
    }

    /// <summary>
    /// Builds a square of half-width r around (x, y). For example, (5, 3, 2) gives x from 3 to 7
    /// and y from 1 to 5.
    /// </summary>
    public void Set (float x, float y, float r)
    {
        this.xMin = x - r;
        this.xMax = x + r;

        this.yMin = y - r;
        this.yMax = y + r;

        this.xCenter = x;
        this.yCenter = y;
    }

    public void Set (float xMin, float xMax, float yMin, float yMax)
    {
        this.xMin = xMin;
        this.xMax = xMax;
        this.yMin = yMin;
        this.yMax = yMax;

        this.xCenter = xMin + (xMax - xMin) * 0.5f;
        this.yCenter = yMin + (yMax - yMin) * 0.5f;
    }


}
