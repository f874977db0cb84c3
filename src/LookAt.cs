/*
 * During the Animator's IK pass, turns the body, head and eyes toward a point 2 units away in the
 * direction of head, 1 unit above the character's own height. OnAnimatorIK is called only when IK
 * Pass is enabled on an Animator layer.
 */
using UnityEngine;

[RequireComponent(typeof(Animator))]
public class LookAt : MonoBehaviour {

    public Transform head;

    private Vector3 lookAtPosition;
    private Animator anim;

    private Transform parent;// 朝向参考 , 可以是移动方向, 也可以是操作手柄方向

    void Start()
    {
        anim = GetComponent<Animator>();
        parent = this.transform.parent;
    }

    public void SetHead(Transform head) {
        this.head = head;
    }

    void OnAnimatorIK()
    {
        if (!head) {
            return;
        }
        // 获取骨骼头顶在平面的位置, 两点连线计算视角方向
        lookAtPosition = new Vector3(head.position.x, transform.position.y, head.position.z);
        Vector3 point = transform.position + (lookAtPosition-transform.position).normalized * 2f;
        point = new Vector3(point.x, point.y + 1, point.z);

        // 设置AI的权重 , body head eye clamp
        anim.SetLookAtWeight(1, 1, 1);
        // 设置看的方向
        anim.SetLookAtPosition(point);
    }
}
