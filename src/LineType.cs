/// <summary>
/// Distinguishes two-dimensional from three-dimensional lines, with TwoD as 0 and ThreeD as 1.
/// </summary>
public enum LineType
{
    TwoD,
    ThreeD,
}
