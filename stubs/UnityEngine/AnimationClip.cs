// Stand-in for UnityEngine.AnimationClip: a clip asset holding its length in seconds (bundle key length=).
namespace UnityEngine
{
    public class AnimationClip : Object
    {
        public float length { get; internal set; }
    }
}
