// Stand-in for the third-person camera's TPCameraState: one named camera setting (distance and
// the pitch limits) that TPCamera applies when it changes to it.
using System;

[Serializable]
public class TPCameraState
{
    public string Name;
    public float defaultDistance = 5f;
    public float yMinLimit = -40f;
    public float yMaxLimit = 80f;

    public TPCameraState(string name)
    {
        Name = name;
    }
}
