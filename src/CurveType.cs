/// <summary>
/// Curve kinds by name: Ctan, Sin, Cos and Tan, numbered 0 to 3.
/// </summary>
public enum CurveType
{
    Ctan,
    Sin,
    Cos,
    Tan,
}
