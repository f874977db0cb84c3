// Stand-in for UnityEngine.AudioClip: a clip asset holding its length in seconds (bundle key length=).
namespace UnityEngine
{
    public class AudioClip : Object
    {
        public float length { get; internal set; }

        public delegate void PCMReaderCallback(float[] data);
        public delegate void PCMSetPositionCallback(int position);
    }
}
