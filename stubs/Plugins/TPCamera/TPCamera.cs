// Stand-in for the third-person camera's TPCamera: so far only its extra-movement delegate type,
// which the Lua delegate table names (no caller passes arguments to it).
using UnityEngine;

public class TPCamera : MonoBehaviour
{
    public delegate void CameraExtraMovementDelegate();
}
