// Stand-in for Easy Touch's ETCBase: the settings every control holds; OnEnable places its
// RectTransform at the anchor (corner, edge or centre of the parent, anchorOffet inward); the
// control's work runs from Update or, with useFixedUpdate, from FixedUpdate; with enableCamera,
// LateUpdate keeps cameraTransform at cameraLookAt plus followOffset (Follow) or behind it at
// followDistance and followHeight (SmoothFollow, damped), looking at it.
using UnityEngine;

public class ETCBase : MonoBehaviour
{
    public enum CameraMode { Follow, SmoothFollow }
    public enum CameraTargetMode { UserDefined, LinkOnTag }
    public enum DPadAxis { Two_Axis, Four_Axis }
    public enum RectAnchor { UserDefined, BottomLeft, BottomCenter, BottomRight, CenterLeft, Center, CenterRight, TopLeft, TopCenter, TopRight }

    public bool isUnregisterAtDisable;
    public bool enableCamera;
    public CameraMode cameraMode;
    public string camTargetTag = "Player";
    public bool autoLinkTagCam = true;
    public string autoCamTag = "MainCamera";
    public Transform cameraTransform;
    public CameraTargetMode cameraTargetMode;
    public bool enableWallDetection;
    public LayerMask wallLayer;
    public Transform cameraLookAt;
    public Vector3 followOffset;
    public float followDistance = 10f;
    public float followHeight = 5f;
    public float followRotationDamping = 5f;
    public float followHeightDamping = 5f;
    public int pointId = -1;
    /// <summary>
    /// Key simulation is only held in this stub: no keyboard input moves the control, unlike Easy
    /// Touch, which can drive the axes from keys.
    /// </summary>
    public bool enableKeySimulation;
    public bool allowSimulationStandalone;
    public bool visibleOnStandalone = true;
    public DPadAxis dPadAxisCount;
    public bool useFixedUpdate;
    public bool isOnDrag;
    public bool isSwipeIn;
    public bool isSwipeOut;
    public bool showPSInspector;
    public bool showSpriteInspector;
    public bool showEventInspector;
    public bool showBehaviourInspector;
    public bool showAxesInspector;
    public bool showTouchEventInspector;
    public bool showDownEventInspector;
    public bool showPressEventInspector;
    public bool showCameraInspector;
    public RectAnchor anchor;
    public Vector2 anchorOffet;
    public bool visible = true;
    // An inactive control ignores the pointer.
    public bool activated = true;

    protected RectTransform rectTransform
    {
        get { return transform as RectTransform; }
    }

    public virtual void Start()
    {
        if (!enableCamera)
            return;
        if (autoLinkTagCam && cameraTransform == null)
            cameraTransform = FindTagged(autoCamTag);
        if (cameraTargetMode == CameraTargetMode.LinkOnTag && cameraLookAt == null)
            cameraLookAt = FindTagged(camTargetTag);
    }

    static Transform FindTagged(string tag)
    {
        GameObject go = GameObject.FindGameObjectWithTag(tag);
        return go != null ? go.transform : null;
    }

    public virtual void OnEnable()
    {
        SetAnchorPosition();
    }

    public virtual void Update()
    {
        if (!useFixedUpdate)
            UpdateControlState();
    }

    public virtual void FixedUpdate()
    {
        if (useFixedUpdate)
            UpdateControlState();
    }

    public virtual void LateUpdate()
    {
        if (!enableCamera || cameraTransform == null || cameraLookAt == null)
            return;
        if (cameraMode == CameraMode.Follow)
        {
            cameraTransform.position = cameraLookAt.position + followOffset;
        }
        else
        {
            // In this stub followRotationDamping is ignored and the whole position is eased toward
            // the point behind the target by followHeightDamping alone, where Easy Touch eases the
            // turn angle and the height separately, each by its own damping.
            Vector3 to = cameraLookAt.position - cameraLookAt.forward * followDistance + Vector3.up * followHeight;
            Vector3 from = cameraTransform.position;
            cameraTransform.position = from + (to - from) * Mathf.Clamp01(followHeightDamping * Time.deltaTime);
        }
        cameraTransform.LookAt(cameraLookAt);
    }

    protected virtual void UpdateControlState()
    {
    }

    public void SetAnchorPosition()
    {
        RectTransform rt = rectTransform;
        if (anchor == RectAnchor.UserDefined || rt == null)
            return;
        int i = (int)anchor - 1;
        Vector2 at = new Vector2(i % 3 * 0.5f, i / 3 * 0.5f);
        rt.anchorMin = at;
        rt.anchorMax = at;
        rt.anchoredPosition = new Vector2(at.x == 1f ? -anchorOffet.x : anchorOffet.x, at.y == 1f ? -anchorOffet.y : anchorOffet.y);
    }
}
