/*
 * Makes the camera on this object render a depth texture whenever it is enabled, keeping its other
 * depth texture flags.
 */
using UnityEngine;

public class SetCameraDepth : MonoBehaviour
{
    Camera myCamera;
    public Camera camera
    {
        get
        {
            if(myCamera == null)
            {
                myCamera = GetComponent<Camera>();
            }
            return myCamera;
        }
    }

    void OnEnable()
    {
        camera.depthTextureMode |= DepthTextureMode.Depth;
    }
}
