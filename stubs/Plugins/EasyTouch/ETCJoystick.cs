// Stand-in for Easy Touch's ETCJoystick: a pointer pressed on the joystick and dragged moves the
// thumb within the radius; each axis is the thumb offset over the radius (-1..1). It raises
// onTouchStart on press; each update while the axes are off centre onMoveStart (first time),
// onMove and onMoveSpeed with the axes, and per direction past half the radius OnDown* (on
// entering it) and OnPress* (while held); on release onMoveEnd (after a move) and onTouchUp.
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

public class ETCJoystick : ETCBase, IPointerEnterHandler, IPointerDownHandler, IBeginDragHandler, IDragHandler, IPointerUpHandler
{
    [Serializable] public class OnMoveStartHandler : UnityEvent { }
    [Serializable] public class OnMoveHandler : UnityEvent<Vector2> { }
    [Serializable] public class OnMoveSpeedHandler : UnityEvent<Vector2> { }
    [Serializable] public class OnMoveEndHandler : UnityEvent { }
    [Serializable] public class OnTouchStartHandler : UnityEvent { }
    [Serializable] public class OnTouchUpHandler : UnityEvent { }
    [Serializable] public class OnDownUpHandler : UnityEvent { }
    [Serializable] public class OnDownDownHandler : UnityEvent { }
    [Serializable] public class OnDownLeftHandler : UnityEvent { }
    [Serializable] public class OnDownRightHandler : UnityEvent { }

    public enum JoystickType { Static, Dynamic }
    public enum RadiusBase { Width, Height, UserDefined }
    public enum JoystickArea { UserDefined, FullScreen }

    public OnMoveStartHandler onMoveStart = new OnMoveStartHandler();
    public OnMoveHandler onMove = new OnMoveHandler();
    public OnMoveSpeedHandler onMoveSpeed = new OnMoveSpeedHandler();
    public OnMoveEndHandler onMoveEnd = new OnMoveEndHandler();
    public OnTouchStartHandler onTouchStart = new OnTouchStartHandler();
    public OnTouchUpHandler onTouchUp = new OnTouchUpHandler();
    public OnDownUpHandler OnDownUp = new OnDownUpHandler();
    public OnDownDownHandler OnDownDown = new OnDownDownHandler();
    public OnDownLeftHandler OnDownLeft = new OnDownLeftHandler();
    public OnDownRightHandler OnDownRight = new OnDownRightHandler();
    public OnDownUpHandler OnPressUp = new OnDownUpHandler();
    public OnDownDownHandler OnPressDown = new OnDownDownHandler();
    public OnDownLeftHandler OnPressLeft = new OnDownLeftHandler();
    public OnDownRightHandler OnPressRight = new OnDownRightHandler();

    /// <summary>
    /// Dynamic is held but not acted on in this stub: the joystick never moves to where the pointer
    /// is pressed, unlike Easy Touch, which places a dynamic joystick at the touch within its area.
    /// </summary>
    public JoystickType joystickType;
    public bool allowJoystickOverTouchPad;
    public RadiusBase radiusBase;
    public float radiusBaseValue;
    public ETCAxis axisX = new ETCAxis();
    public ETCAxis axisY = new ETCAxis();
    public RectTransform thumb;
    public JoystickArea joystickArea;
    public RectTransform userArea;
    /// <summary>
    /// The turn-and-move settings are only held in this stub, which moves and turns no character,
    /// unlike Easy Touch, which drives the linked transform from the axes.
    /// </summary>
    public bool isTurnAndMove;
    public float tmSpeed = 10f;
    public float tmAdditionnalRotation;
    public AnimationCurve tmMoveCurve;
    public bool tmLockInJump;
    // The thumb stays where it was released.
    public bool IsNoReturnThumb;
    // The drag is measured from the press point, not from the joystick's centre.
    public bool IsNoOffsetThumb;

    bool m_Touched;
    bool m_Moving;
    int m_Directions;
    Vector2 m_PressLocal;

    public void OnCreate()
    {
        axisX = new ETCAxis();
        axisY = new ETCAxis();
        InitCurve();
    }

    public override void Start()
    {
        base.Start();
        InitCurve();
    }

    // Nothing happens when a pointer only passes over the joystick.
    public void OnPointerEnter(PointerEventData eventData)
    {
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        if (!activated || m_Touched)
            return;
        m_Touched = true;
        pointId = eventData.pointerId;
        m_PressLocal = IsNoOffsetThumb ? ToLocal(eventData.position) : Vector2.zero;
        MoveThumb(eventData.position);
        onTouchStart.Invoke();
    }

    public void OnBeginDrag(PointerEventData eventData)
    {
        if (m_Touched && eventData.pointerId == pointId)
            isOnDrag = true;
    }

    public void OnDrag(PointerEventData eventData)
    {
        if (m_Touched && eventData.pointerId == pointId)
            MoveThumb(eventData.position);
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        if (!m_Touched || eventData.pointerId != pointId)
            return;
        m_Touched = false;
        isOnDrag = false;
        pointId = -1;
        axisX.axisValue = 0f;
        axisY.axisValue = 0f;
        m_Directions = 0;
        if (thumb != null && !IsNoReturnThumb)
            thumb.anchoredPosition = Vector2.zero;
        if (m_Moving)
        {
            m_Moving = false;
            onMoveEnd.Invoke();
        }
        onTouchUp.Invoke();
    }

    public float GetRadius()
    {
        switch (radiusBase)
        {
            case RadiusBase.Width: return rectTransform.rect.width * 0.5f;
            case RadiusBase.Height: return rectTransform.rect.height * 0.5f;
            default: return radiusBaseValue;
        }
    }

    // The axes have no curves of their own here, so only the turn-and-move curve is made.
    public void InitCurve()
    {
        InitTurnMoveCurve();
    }

    // An empty curve becomes the straight line from (0, 0) to (1, 1).
    public void InitTurnMoveCurve()
    {
        if (tmMoveCurve == null || tmMoveCurve.length == 0)
            tmMoveCurve = new AnimationCurve(new Keyframe(0f, 0f), new Keyframe(1f, 1f));
    }

    protected override void UpdateControlState()
    {
        Vector2 axes = new Vector2(axisX.axisValue, axisY.axisValue);
        if (axes == Vector2.zero)
            return;
        if (!m_Moving)
        {
            m_Moving = true;
            onMoveStart.Invoke();
        }
        onMove.Invoke(axes);
        // This stub passes the raw axes here, the same values as onMove, where Easy Touch passes
        // each axis's speed value.
        onMoveSpeed.Invoke(axes);
        Direction(0, axes.y > 0.5f, OnDownUp, OnPressUp);
        Direction(1, axes.y < -0.5f, OnDownDown, OnPressDown);
        Direction(2, axes.x < -0.5f, OnDownLeft, OnPressLeft);
        Direction(3, axes.x > 0.5f, OnDownRight, OnPressRight);
    }

    void Direction(int bit, bool held, UnityEvent down, UnityEvent press)
    {
        if (!held)
        {
            m_Directions &= ~(1 << bit);
            return;
        }
        if ((m_Directions & (1 << bit)) == 0)
            down.Invoke();
        m_Directions |= 1 << bit;
        press.Invoke();
    }

    void MoveThumb(Vector2 screenPosition)
    {
        Vector2 offset = ToLocal(screenPosition) - m_PressLocal;
        float radius = GetRadius();
        if (offset.magnitude > radius)
            offset = offset.normalized * radius;
        if (thumb != null)
            thumb.anchoredPosition = offset;
        axisX.axisValue = radius > 0f ? offset.x / radius : 0f;
        axisY.axisValue = radius > 0f ? offset.y / radius : 0f;
    }

    Vector2 ToLocal(Vector2 screenPosition)
    {
        Canvas canvas = GetComponentInParent<Canvas>();
        Camera cam = canvas != null && canvas.renderMode != RenderMode.ScreenSpaceOverlay ? canvas.worldCamera : null;
        Vector2 local;
        RectTransformUtility.ScreenPointToLocalPointInRectangle(rectTransform, screenPosition, cam, out local);
        return local;
    }
}
