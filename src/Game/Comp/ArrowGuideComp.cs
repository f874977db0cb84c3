/*
 * Keeps up to three screen-edge arrows pointing at world objects that are off screen: a general
 * target, a monster and an airdrop. Each SetXxxArrows call stores the arrow and the transform to
 * rotate, and hides the arrow. Each SetXxxGuide call stores the target that arrow tracks. Update
 * runs the same UpdateArrow routine on each pair. That routine hides the arrow while its target is
 * on screen, and otherwise rotates it toward the target and, when the target lies to the side,
 * pins it to the left or right edge of the canvas.
 */
using SceneBase.Components;
using UnityEngine;

namespace Game.Comp
{
    public class ArrowGuideComp : LateFrameComponent
    {
        public Transform arrow;
        public Transform roateTran;
        private Transform targets;
        public Transform monsterArrows;
        public Transform monsterRoateTrans;
        private Transform monsterTarget;
        public Transform airdropArrows;
        public Transform airdropRoateTrans;
        private Transform airdropTarget;
        public ArrowGuideComp()
        {
            frameRate = 1;
        }
        public void SetGuide(Transform _target)
        {
            targets = _target;
        }
        public void SetArrows(Transform trans, Transform _rotateTrans)
        {
            arrow = trans;
            // The arrow starts hidden, and UpdateArrow shows it only once its target is off
            // screen.
            arrow.gameObject.SetActive(false);
            roateTran = _rotateTrans;
        }

        public void SetMonsterGuide(Transform _target)
        {
            monsterTarget = _target;
        }
        public void SetMonsterArrows(Transform trans, Transform _rotateTrans)
        {
            monsterArrows = trans;
            monsterArrows.gameObject.SetActive(false);
            monsterRoateTrans = _rotateTrans;
        }

        public void SetAirdropGuide(Transform _target)
        {
            airdropTarget = _target;
        }
        public void SetAirdropArrows(Transform trans, Transform _rotateTrans)
        {
            airdropArrows = trans;
            airdropArrows.gameObject.SetActive(false);
            airdropRoateTrans = _rotateTrans;
        }

        public override void Update()
        {
            base.Update();
            // Each pair is skipped on its own when its target or arrow is unset, so any subset of
            // the three guides can be active.
            UpdateArrow(arrow, roateTran, targets);
            UpdateArrow(monsterArrows, monsterRoateTrans,monsterTarget);
            UpdateArrow(airdropArrows, airdropRoateTrans, airdropTarget);
        }

        private void UpdateArrow(Transform arrows, Transform roateTrans, Transform target)
        {
            if (target == null||arrows ==null)
            {
                return;
            }
            // The projection gives pixel x and y plus depth z relative to Camera.main.
            Vector3 pos = Camera.main.WorldToScreenPoint(target.transform.position);
            // The target counts as visible only when its projection lies strictly inside the
            // screen rectangle and in front of the camera (z > 0).
            if (0 < pos.x && pos.x < Screen.width && pos.y > 0 && pos.y < Screen.height && pos.z > 0)//如果角色可见
            {
                arrows.gameObject.SetActive(false);
                return;
            }
            
            arrows.gameObject.SetActive(true);
            // Behind the camera the projected x and y come out mirrored, so the point is
            // mirrored about the screen centre to point the arrow the right way.
            if (pos.z < 0)
            {
                pos = new Vector3(Screen.width - pos.x, Screen.height - pos.y, -pos.z);
            }
            //计算箭头旋转角度
            Vector3 dirFromCenter = pos - new Vector3(Screen.width / 2f, Screen.height / 2f, 0);
            // The angle is measured from the screen centre in degrees, counter-clockwise from the
            // right. A direction of (100, 100) gives 45, and a target straight to the left gives
            // 180.
            float angle = Mathf.Atan2(dirFromCenter.y, dirFromCenter.x) * Mathf.Rad2Deg;
            roateTrans.localEulerAngles = new Vector3(0f, 0f, angle);


            // screenScale is the slope of the screen diagonal from the centre, so arrowScale <=
            // screenScale means the line to the target leaves through the left or right edge. At
            // 1920x1080, screenScale is 0.5625, so a direction of (400, 100) with slope 0.25
            // qualifies.
            float screenScale = (float)Screen.height / (float)Screen.width;
            float arrowScale = Mathf.Abs(dirFromCenter.y / dirFromCenter.x);//假设影响箭头旋转角度**的屏幕斜率
            //计算箭头距离屏幕中心距离/限制箭头的位置
            float disCenter = arrows.GetComponent<RectTransform>().sizeDelta.x;
            // Only directions that leave through a side edge move the arrow. When the line leaves
            // through the top or bottom, only the rotation changes and the arrow keeps its
            // previous local position.
            if (arrowScale <= screenScale)
            {
                Vector3 nodDic;
                // GetNode's x is overwritten with a fixed offset from the canvas reference
                // resolution, so only its y survives. At 1920 wide, with an arrow width of 100 and
                // a direction of (400, 100), the scale factor is 910 / 400, giving y = 227.5.
                if (dirFromCenter.x < 0)
                {
                     nodDic = GetNode(pos, new Vector3(Screen.width / 2f, Screen.height / 2f, 0), disCenter * 0.5f);
                    nodDic.x = -(UIRoot.Instance.canvasScaler.referenceResolution.x * 0.5f - disCenter * 1.5f / screenScale) ;
                }
                else
                {
                     nodDic = GetNode(pos, new Vector3(Screen.width / 2f, Screen.height / 2f, 0), Screen.width - disCenter * 0.5f);
                    nodDic.x = UIRoot.Instance.canvasScaler.referenceResolution.x * 0.5f - disCenter * 1.5f / screenScale;
				}
                // y is clamped at top and bottom to half the canvas root height minus a margin of
                // 1.8 arrow widths times screenScale.
                if (nodDic.y <= -(UIRoot.Instance.rectTransform().sizeDelta.y * 0.5f)+disCenter*1.8f*screenScale)
                {
                    nodDic.y = -(UIRoot.Instance.rectTransform().sizeDelta.y * 0.5f) + disCenter * 1.8f * screenScale;
                }
                else if (nodDic.y > (UIRoot.Instance.rectTransform().sizeDelta.y * 0.5f) - disCenter * 1.8f *screenScale)
                {
                    nodDic.y = (UIRoot.Instance.rectTransform().sizeDelta.y * 0.5f) - disCenter * 1.8f * screenScale;
                }
                arrows.transform.localPosition = nodDic;
            }
        }
        /// <summary>
        /// Applies the same scaling as GetNode, but on the y axis.
        /// </summary>
        Vector3 GetNode2(Vector3 pos, Vector3 startpos, float v)
        {
            pos = new Vector3(pos.x, pos.y, 0);
            return (pos - startpos) * ((Mathf.Abs(startpos.y - v) / Mathf.Abs(pos.y - startpos.y)));
        }   
        /// <summary>
        /// Drops z and scales pos - startpos so that its x component has magnitude |startpos.x -
        /// v|. UpdateArrow never calls it with a zero x difference, because arrowScale is then
        /// infinite or NaN and fails the edge test.
        /// </summary>
        Vector3 GetNode(Vector3 pos, Vector3 startpos, float v)
        {
            pos = new	Vector3(pos.x, pos.y, 0);
            return (pos - startpos) * ((Mathf.Abs(startpos.x - v) / Mathf.Abs(pos.x - startpos.x)));
        }
    }
}
