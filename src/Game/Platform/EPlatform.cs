/*
 * Platform kinds, with All and Unknown alongside the concrete targets.
 */
using UnityEngine;

namespace Game.Platform
{
    public enum EPlatform
    {
        All,
        Unknown,
        Editor,
        Standalone,
        iOS,
        Android,
    }
}
