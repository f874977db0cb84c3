// Stand-in for UnityEngine.QueueMode: when Animation.CrossFadeQueued starts its state (Unity's values).
namespace UnityEngine
{
    public enum QueueMode
    {
        CompleteOthers = 0,
        PlayNow = 2
    }
}
