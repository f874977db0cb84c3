/*
 * Map editor directions: None plus the four cardinal moves.
 */
using UnityEngine;
using UnityEngine.UI;

namespace TELTATRA.MapEditor
{
    public enum eDirection
    {
        None,
        Up,
        Down,
        Left,
        Right
    }
}
