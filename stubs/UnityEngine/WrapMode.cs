// Stand-in for UnityEngine.WrapMode: how animations and curves continue past their ends (Unity's values).
namespace UnityEngine
{
    public enum WrapMode
    {
        Once = 1,
        Loop = 2,
        PingPong = 4,
        Default = 0,
        ClampForever = 8,
        Clamp = 1,
    }
}
