using UnityEngine;
using System;

/**
 * Controlls the player's character using joystick.
 * 
 * You can also use the keyboard to control the character.
 */
[RequireComponent(typeof(Animator))]
[RequireComponent(typeof(CharacterController))]
public class PersonController : MonoBehaviour
{
    // Character's speed
    [SerializeField]
    private float speed = 2.0f;
    // Gravity multiplyer
    [HideInInspector][SerializeField]
    private float m_Gravity = 5.0f;
    // Position of pivot
    [HideInInspector][SerializeField]
    private Vector3 m_PiovtPosition = new Vector3(0, 1, 0);
    // Touch gestures of joystick
    [SerializeField]
    private ETCJoystick joystick;
    // Character controller component
    private CharacterController m_CharacterController;
    // Animator component
    public Animator animator;
    // Camera component
    private TPCamera m_TPCamera;
    private GameObject joystickObject;
    private GameObject touchObject;
    // Used for activating the death animation
    private bool isDead;

    /**
     * Gravity multiplyer variable.
     * 
     * Adds the gravity value from unity variable field to the game world.
     */
    public float gravity
    {
        get { return m_Gravity; }
        set
        {
            if (m_Gravity != value)
            {
                m_Gravity = value;
            }
        }
    }

    /**
     * Pivot position variable.
     */
    public Vector3 piovtPosition
    {
        get { return m_PiovtPosition; }
        set
        {
            if (m_PiovtPosition != value)
            {
                m_PiovtPosition = value;
            }
        }
    }

    /**
     * Overrides awake.
     * 
     * Initializes the character, camera, and other.
     */
    private void Awake()
    {
        // Initialize pivot and bind it to camera
        Transform pivot = transform.Find("pivot");
        // Makes sure a child named "pivot" exists before the camera looks it up by that name.
        if (pivot == null)
        {
            GameObject pivotObj = new GameObject("pivot");
            pivotObj.transform.parent = transform;
            pivotObj.transform.localPosition = piovtPosition;
        }
        else
        {
            pivot.localPosition = piovtPosition;
        }

        // Initialize the camera
        GameObject camera = GameObject.Find("Main Camera");
        if( camera == null )
		{
            camera = new GameObject("Main Camera");
        	camera.tag = "MainCamera";
            // The depth texture is requested only for a camera created here.
            camera.AddComponent<Camera>().depthTextureMode = 	DepthTextureMode.Depth;
            m_TPCamera = camera.AddComponent<TPCamera>();
            m_TPCamera.CameraStateList = Resources.Load<TPCameraListData>("TPCameraListData");
            m_TPCamera.target = transform.Find("pivot");
            if (m_TPCamera.target == null)
            {
                Debug.LogError("set null to tpCamera");
            }
        }
        else
        {
            camera.tag="MainCamera";
            m_TPCamera = camera.GetComponent<TPCamera>();
            if( m_TPCamera == null )
                m_TPCamera = camera.AddComponent<TPCamera>();
            
            m_TPCamera.target = transform.Find("pivot");
            m_TPCamera.enabled = true;
            if (m_TPCamera.target == null)
            {
                Debug.LogError("set null to tpCamera");
            }
        }
        
        // Obtain the charater controller component of the charater
        m_CharacterController = GetComponent<CharacterController>();
        // The tiny radius keeps collisions from pushing the character sideways.
        m_CharacterController.radius = 0.00001f;
    }

    /**
     * Overrides start.
     * 
     * Makes the mouse visible.
     */
    private void Start()
    {
        Cursor.visible = true;
    }

    /**
     * Overrides update
     * 
     * Detects user's input that include mouse clicks and keyboard inputs.
     */
    private void Update()
    {
        // Do nothing when the character has been killed
        if (isDead) { return; }

        // Gravity simulation
        m_CharacterController.Move(new Vector3(0f, -1f, 0f) * Time.deltaTime * m_Gravity);
        
        // Check if the vertical or horizontal axis has been clicked
        if (Input.GetButton("Vertical") || Input.GetButton("Horizontal"))
        {
            float v = Input.GetAxis("Vertical");
            float h = Input.GetAxis("Horizontal");

            // Covers the direction
            CoverLookAt(new Vector3(transform.position.x + h, transform.position.y, transform.position.z + v));

            // Moves the character
            m_CharacterController.Move(transform.forward * Time.deltaTime * speed * 0.3f);

            // Play the animation
            transform.GetComponent<FightAnimator>().PlayDAnim("run");
        }

        // Check if the vertical or horizontal axis has been vanished
        if (Input.GetButtonUp("Vertical") || Input.GetButtonUp("Horizontal"))
        {
            transform.GetComponent<FightAnimator>().PlayAnim("idle", "idle");
        }

        // Increases the speed
        if (Input.GetKeyDown(KeyCode.KeypadPlus)) { speed += 5; }
        // Decreases the speed
        if (Input.GetKeyDown(KeyCode.KeypadMinus)) { if (speed > 5) { speed -= 5; } }

        // Detects the camera input
        CameraInput();
    }

    /**
     * Starts moving when joystick is touched.
     */
    public void MoveStart()
    {
    }
    
    /**
     * Moves while joystick is being moved.
     */
    public void MoveIng()
    {
        // Do nothing when the character is killed
        if (isDead) { return; }

        var axisX = joystick.axisX.axisValue;
        var axisY = joystick.axisY.axisValue;
        // A centered stick gives zero axes, which would make FromToRotation degenerate.
        if (axisX != 0 || axisY != 0)
        {
            // Covers the direction
            CoverLookAt(this.transform.position + new Vector3(axisX, 0, axisY));

            // Moves character
            m_CharacterController.Move(transform.forward * Time.deltaTime * speed * 2);

            // Play run animation
            transform.GetComponent<FightAnimator>().PlayDAnim("run");
        }
    }
    
    /**
     * Stops moving when joystick is release from the touch.
     */
    public void MoveStop()
    {
        // Play idle animation
        transform.GetComponent<FightAnimator>().PlayAnim("idle", "idle");
    }

    /**
     * Activates the death animation.
     */
    public void Death()
    {
        // Once set, nothing shown clears it, so Update and MoveIng stay inert from then on.
        this.isDead = true;
        // Play death animation
        transform.GetComponent<FightAnimator>().PlayAnim("death", "death");
    }

    /**
     * Covers the direction so that the character is looked at the target position.
     * 
     * @param target
     *          target position
     */
    public void CoverLookAt(Vector3 target)
    {
        // Finds the rotation from forward to targetDir, rolls it upright, combines it with the
        // camera rotation and keeps only the yaw.
        Vector3 targetDir = target - this.gameObject.transform.position;

        Quaternion rot = Quaternion.FromToRotation(Vector3.forward, targetDir);

        Vector3 curDir = rot * Vector3.forward;
        Vector3 targetUp = Vector3.up;
        float dot = Vector3.Dot(curDir, targetUp);
        Vector3 curUpDesired = targetUp - curDir * dot;
        curUpDesired.Normalize();

        Vector3 curUp = rot * Vector3.up;
        // Clamped, as rounding can push the dot product past 1, where Acos returns NaN.
        float deltaAngle = Mathf.Acos(Mathf.Clamp(Vector3.Dot(curUpDesired, curUp), -1f, 1f));
        Quaternion deltaQ = Quaternion.AngleAxis(deltaAngle * Mathf.Rad2Deg, curDir);

        Quaternion _cameraRotation = Camera.main.transform.rotation;

        Quaternion targetCamRot = deltaQ * rot * _cameraRotation;

        // Pitch and roll are set to zero so the character stays upright.
        transform.eulerAngles = new Vector3(0, targetCamRot.eulerAngles.y, 0);
    }


    /**
     * Controls the movement of the camera according to the mouse drag.
     */
    private void CameraInput()
    {
        // Mouse left and right click
        if (Input.GetMouseButton(0) || Input.GetMouseButton(1))
        {
            // Check for touch constraint
            if (Input.touchCount > 0)
            {
                // Only the most recent touch is checked, and it must be moving to rotate the
                // camera.
                if (Input.GetTouch(Input.touchCount - 1).phase != TouchPhase.Moved)
                {
                    return;
                }
            }

            // Set rotation
            TPCamera.Instance.SetRotation(new Vector2(Input.GetAxis("Mouse X"), Input.GetAxis("Mouse Y")));
        }
    }
}
