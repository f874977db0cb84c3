// Stand-in for the third-person camera's TPCameraListData: the asset listing the camera states
// and the level states (a level name pointing at a camera state).
using System.Collections.Generic;
using UnityEngine;

public class TPCameraListData : ScriptableObject
{
    public List<TPCameraState> tpCameraStates = new List<TPCameraState>();
    public List<TPCamera.CameraLevelState> levelStates = new List<TPCamera.CameraLevelState>();
}
