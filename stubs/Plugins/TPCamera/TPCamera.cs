// Stand-in for the third-person camera's TPCamera: each LateUpdate it keeps its GameObject (the
// camera) behind the target at the current state's distance, turned by the mouse angles that
// SetRotation/AddRotation change, optionally lerping there, then raises cameraExtraMovement. The
// other settings are held as the code sets them.
using System;
using UnityEngine;

public class TPCamera : MonoBehaviour
{
    public delegate void CameraExtraMovementDelegate();

    public enum ECameraView
    {
        FreeView,
        LockView
    }

    // A level (scene) name and the camera state it starts with.
    [Serializable]
    public class CameraLevelState
    {
        public string Name;
        public string stateName;
    }

    public static TPCamera Instance { get; private set; }

    public Transform target;
    public Transform lockTarget;
    public Transform TargetLookAt;
    public Vector3 targetPos;
    public Camera mainCamera;
    public TPCameraListData CameraStateList;
    public int index;
    public ECameraView cameraView;
    public bool lockCamera;
    public float mouseX;
    public float mouseY;
    public float distance = 5f;
    public float rotateSpeed = 1f;
    public float scrollSpeed = 1f;
    public float X_MouseSensitivity = 3f;
    public float Y_MouseSensitivity = 3f;
    public float SmoothBetweenState;
    public float SmoothFollow;
    public float cullingHeight;
    public LayerMask cullingLayer;
    public bool isCollider;
    public bool isShake;
    public bool isLerpCamera;
    public bool isSmoothDamp;
    public float smoothTime;
    public float smoothDistance;
    public float lerpTime = 1f;

    public event CameraExtraMovementDelegate cameraExtraMovement;

    float m_LerpTimer;
    Vector3 m_LerpFrom;

    public ECameraView CameraView
    {
        get { return cameraView; }
        set { cameraView = value; }
    }

    public bool isLockCamera
    {
        get { return lockCamera; }
        set { lockCamera = value; }
    }

    public bool EnableCamera
    {
        set { if (mainCamera != null) mainCamera.enabled = value; }
    }

    public TPCameraState CurrentCameraState { get; private set; }
    public bool IsOnJoystickGUI { get; set; }
    public string SceneDefaultCameraStateName { get; set; }
    public bool RelativeAngle { get; set; }

    void Awake()
    {
        Instance = this;
        mainCamera = GetComponent<Camera>();
    }

    void Start()
    {
        if (CameraStateList == null || CameraStateList.tpCameraStates.Count == 0)
            return;
        ChangeState(SceneDefaultCameraStateName ?? CameraStateList.tpCameraStates[0].Name, false);
    }

    void OnDestroy()
    {
        if (Instance == this)
            Instance = null;
    }

    void LateUpdate()
    {
        if (target != null)
            targetPos = target.position;
        else if (targetPos == Vector3.zero)
            return;
        SmoothCamera();
        if (cameraExtraMovement != null)
            cameraExtraMovement();
    }

    // Where the camera belongs now: behind targetPos at distance, pitched mouseY, turned mouseX.
    Vector3 Place(out Quaternion rotation)
    {
        rotation = Quaternion.Euler(mouseY, mouseX, 0f);
        return targetPos - rotation * Vector3.forward * distance;
    }

    public void SmoothCamera()
    {
        if (isLerpCamera)
        {
            m_LerpTimer += Time.deltaTime;
            LerpCamera(lerpTime > 0f ? m_LerpTimer / lerpTime : 1f);
            return;
        }
        Quaternion rotation;
        transform.position = Place(out rotation);
        transform.rotation = rotation;
    }

    // Moves the camera the fraction t (0..1) of the way from where StartLerp found it.
    public void LerpCamera(float t)
    {
        Quaternion rotation;
        Vector3 to = Place(out rotation);
        transform.position = m_LerpFrom + (to - m_LerpFrom) * Mathf.Clamp01(t);
        transform.rotation = rotation;
        if (t >= 1f)
            StopLerp();
    }

    public void StartLerp()
    {
        m_LerpFrom = transform.position;
        m_LerpTimer = 0f;
        isLerpCamera = true;
    }

    public void StopLerp()
    {
        isLerpCamera = false;
    }

    public void ResetLerpTime()
    {
        m_LerpTimer = 0f;
    }

    // Mouse axis deltas times the sensitivities; the pitch stays within the state's limits.
    public void SetRotation(Vector2 rotation)
    {
        if (lockCamera)
            return;
        AddRotation(new Vector2(rotation.x * X_MouseSensitivity, -rotation.y * Y_MouseSensitivity));
    }

    public void AddRotation(Vector2 rotation)
    {
        mouseX += rotation.x;
        mouseY += rotation.y;
        if (CurrentCameraState != null)
            mouseY = Mathf.Clamp(mouseY, CurrentCameraState.yMinLimit, CurrentCameraState.yMaxLimit);
    }

    public void SetDistance(float value)
    {
        distance = value;
    }

    public void SetFreeViewDistance(float value)
    {
        if (lockTarget == null)
            distance = value;
    }

    public void SetLockFreeViewDistance(float value)
    {
        if (lockTarget != null)
            distance = value;
    }

    // Applies the current state's distance and places the camera at once.
    public void SetCameraInfo()
    {
        if (CurrentCameraState != null)
            distance = CurrentCameraState.defaultDistance;
        StopLerp();
        SmoothCamera();
    }

    public TPCameraState GetCameraState(string baseKey)
    {
        if (CameraStateList == null)
            return null;
        return CameraStateList.tpCameraStates.Find(s => s.Name == baseKey);
    }

    public CameraLevelState GetCameraLevelStateByName(string name)
    {
        if (CameraStateList == null)
            return null;
        return CameraStateList.levelStates.Find(s => s.Name == name);
    }

    // With changeLeve the key names a level state, which names the camera state.
    public void ChangeState(string stateKey, bool changeLeve)
    {
        if (changeLeve)
        {
            CameraLevelState level = GetCameraLevelStateByName(stateKey);
            if (level == null)
                return;
            stateKey = level.stateName;
        }
        TPCameraState state = GetCameraState(stateKey);
        if (state == null)
            return;
        CurrentCameraState = state;
        index = CameraStateList.tpCameraStates.IndexOf(state);
        distance = state.defaultDistance;
        AddRotation(Vector2.zero);
    }

    public void SetCameraActive(bool active)
    {
        enabled = active;
        EnableCamera = active;
    }

    public void SetTarget(Transform target)
    {
        this.target = target;
    }
}
