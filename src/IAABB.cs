/// <summary>
/// Exposes a read-only AABB for an implementing object.
/// </summary>
public interface IAABB
{
    AABB aabb { get; }
}
