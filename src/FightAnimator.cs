/*
 * Drives a character's Animator on two layers and turns a separate role node set by SetRoleInfo.
 * While an enemy is locked, Update turns the node toward it each frame. Otherwise Move first picks
 * a lower-layer run clip from the stick direction relative to the node's facing, then turns the
 * node toward the stick. SetRoleInfo must run before Update or Move can turn anything. Each
 * layer's Play call is skipped when that name is already stored, so ClearAnimName is needed to
 * force a replay.
 */
using UnityEngine;

public class FightAnimator : MonoBehaviour
{
    private string m_UAnim = "";
	private string m_DAnim = "";
	private Animator m_Anim;

	private Transform m_RotateRoleNode;
	private Transform m_LockGameEnemy;
    private bool isLeft;
    /// <summary>
    /// CalcAngles subtracts this negative value while strafing left, turning the node 17.9 degrees
    /// further.
    /// </summary>
    private float m_OfferAngleY;

    public void Start()
	{
        m_Anim = GetComponent<Animator>();

        m_OfferAngleY = -17.9f;

        PlayAnim("idle", "idle");
	}

    public void Update()
    {
        if (m_LockGameEnemy != null)
        {
            Vector3 toEnemy = m_LockGameEnemy.transform.position - m_RotateRoleNode.position;
            // Gives the enemy's yaw in degrees: an enemy to the right yields 90 and one to the
            // left yields 270.
            float enemyAngle = SignedAngleBetween(toEnemy, Vector3.forward);
            CalcAngles(enemyAngle);
        }
    }

	public void SetRoleInfo(Transform trans, Transform enemy)
	{
		m_RotateRoleNode = trans;
		m_LockGameEnemy = enemy;

	}

    private void CalcAngles(float angleY)
    {
        Vector3 euler = m_RotateRoleNode.localEulerAngles;
        float delta = angleY - euler.y;

        if (m_LockGameEnemy != null)
        {
            if (isLeft)
            {
                delta -= m_OfferAngleY;
            }
        }

        // Wrapping keeps the turn on the short way round: current 350 and target 10 give delta
        // -340, which wraps to 20.
        if (delta > 180)
        {
            delta -= 360;
        }
        else if (delta < -180)
        {
            delta += 360;
        }

        // At delta 20 and deltaTime 0.02 the node turns 4 degrees, to 354, and its X and Z
        // rotation are reset to zero.
        angleY = euler.y + delta * Time.deltaTime * 10;
        m_RotateRoleNode.localEulerAngles = new Vector3(0.0f, angleY, 0.0f);
    }

    public void PlayUAnim(string anim)
    {
        if (anim == null) return;

        if (!m_UAnim.Equals(anim))
        {
            m_UAnim = anim;
            // Layer -1 lets the Animator play the first state with this name, while PlayDAnim
            // always targets layer 1.
            m_Anim.Play(anim, -1);
        }
    }

    public void PlayAnim(string uAnim = null, string dAnim = null)
    {
        PlayUAnim(uAnim);
        PlayDAnim(dAnim);
    }

    public void PlayDAnim(string anim)
    {
		if (anim == null) return;

		if (!m_DAnim.Equals(anim))
        {
			m_DAnim = anim;
			m_Anim.Play(anim, 1);
        }
    }

	public void PlayShoot(string anim)
    {
	    m_UAnim=anim;
	    // Playing from normalized time 0 without the name check restarts the same shoot clip on
	    // every call.
	    m_Anim.Play(anim,-1,0f);
	}

	public void ClearAnimName(){
		m_DAnim="";
		m_UAnim="";
	}

    public void CalcCurAnim(float sx, float sy)
    {
        if (m_RotateRoleNode == null || Time.deltaTime <= 0) return;

        if (sx != 0.0f || sy != 0.0f)
        {
            Vector3 lookEuler = GI.util.CoverLookAt(new Vector3(sx, 0.0f, sy));
            float targetY = lookEuler.y;
            float currentY = m_RotateRoleNode.eulerAngles.y;
            float delta = targetY - currentY;

            // A negative difference is lifted into 0..360; the exact bounds 45, 135 and 225 fall
            // to the earlier branch.
            delta = (delta >= 0) ? (delta) : (delta + 360);

            if (delta <= 45 || delta >= 315)
            {
                PlayDAnim("run");
                isLeft = false;
            }
            else if (delta >= 45 && delta <= 135)
            {
                PlayDAnim("run_right");
                isLeft = false;
            }
            else if (delta >= 135 && delta <= 225)
            {
                PlayDAnim("run_back");
                isLeft = false;
            }
            else
            {
                // Only this sector sets isLeft, which makes CalcAngles add the offset while an
                // enemy is locked.
                PlayDAnim("run_left");
                isLeft = true;
            }
        }
        else
        {
            PlayDAnim("idle");
            isLeft = false;
        }
    }

    public void Move(float sx, float sy)
    {
        CalcCurAnim(sx, sy);
        MoveImp(sx, sy);
    }

    public void MoveImp(float sx, float sy)
    {
        // With an enemy locked, Update does the turning and the upper layer is left unchanged.
        if (m_LockGameEnemy == null)
        {

            if (sx != 0.0f || sy != 0.0f)
            {
                Vector3 lookEuler = GI.util.CoverLookAt(new Vector3(sx, 0.0f, sy));
                float a = lookEuler.y;
                CalcAngles(a);
            }

            PlayUAnim("idle");
        }
    }

	public void Destroy(){

	}

	public float SignedAngleBetween(Vector3 from_, Vector3 to_)
    {
        Vector3 U = Vector3.Cross(from_, to_);

        float dot = U.y;

        // The sign of the cross product's y picks the angle or 360 minus it: from right to forward
        // returns 90, and from straight forward it returns 360.
        if (dot >= 0.0f)
            return 360.0f - Vector3.Angle(from_, to_);
        else
            return Vector3.Angle(from_, to_);
    }
}
