// Stand-in for UnityEngine.AudioClip: a clip asset holding its length in seconds (bundle key length=).
namespace UnityEngine
{
    public class AudioClip : Object
    {
        public float length { get; internal set; }
    }
}
