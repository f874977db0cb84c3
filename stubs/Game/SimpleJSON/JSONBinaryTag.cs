// Stand-in for SimpleJSON's binary tags: the first byte SerializeBinary writes for each node.
namespace SimpleJSON
{
    public enum JSONBinaryTag : byte
    {
        Class = 1,
        Array = 2,
        String = 3,
        Number = 4,
        Bool = 5,
        Null = 6
    }
}
