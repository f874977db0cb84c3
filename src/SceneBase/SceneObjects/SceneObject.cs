/*
 * Wraps a Unity GameObject, the render object, and gives a component-bearing scene object its
 * transform, visibility, layer, size and facing. The render object is created in OnRecycleUse and
 * destroyed in ResetData or GiveUp. Every transform-based member dereferences it, so none of them
 * may be used before OnRecycleUse or after a reset. SetAttachGameObject parents a loaded model,
 * the main body, under the render object, reapplies position, rotation, scale and layer, then
 * raises LoadMainBodyEnd on evtCtrl. Configured size, center and radius are kept next to scaled
 * real values, which the scale setters recompute, and aabb is built from the x and z position and
 * the real radius.
 */
using UnityEngine;
using UnityBase.Event;

namespace SceneBase.SceneObjects
{
    public class SceneObject : ComponentObject, IAABB
    {
        public string ClassType { get; protected set; }
        public int soType { get; set; }
        public virtual long id { get; set; }

        /// <summary>
        /// Obtained in OnRecycleUse only when missing, and disposed by DiposeEvt on ResetData and
        /// GiveUp. SetAttachGameObject raises events through it, so a body cannot be attached while
        /// it is null.
        /// </summary>
        private EvtCtrl m_evtCtrl;
        public EvtCtrl evtCtrl { get { return m_evtCtrl; } }
        /// <summary>
        /// Mirrors activeSelf of the render object; OnRecycleUse resyncs it.
        /// </summary>
        protected bool m_bVisible = true;
        /// <summary>
        /// The y value forced onto every direction passed to SetForward. Only SetForwardY changes
        /// it, and ResetData sets it to zero.
        /// </summary>
        protected float m_vWorldForwardY;
        protected bool m_posIsChange = false;

        /// <summary>
        /// Local offset and rotation of the main body under the render object. They are stored here
        /// so they outlive a body swap and are reapplied by SetAttachGameObject.
        /// </summary>
        protected Vector3 m_MainBodyOffectPos = Vector3.zero;
        protected Vector3 m_MainBodyEulerAngles = Vector3.zero;

        protected GameObject m_RenderObject;
        protected int m_Layer = 0;
        protected GameObject m_MainBody;
        /// <summary>
        /// Chooses how TryRemoveMainBody disposes of the main body: true hands it to
        /// TryRecycleMainBody, false destroys it.
        /// </summary>
        public bool needRecycleRes = false;

        /// <summary>
        /// Unscaled size and center. The real values are these multiplied per axis by the local
        /// scale.
        /// </summary>
        protected Vector3 m_cfgSize = Vector3.one;
        protected Vector3 m_realSize = Vector3.one;
        private float m_radius = 0;
        /// <summary>
        /// Holds radius times scaleXYZ, refreshed by UpdateRealSize and read through realRadius.
        /// </summary>
        private float m_readRadius = 0;
        protected Vector3 m_cfgCenter = Vector3.zero;
        protected Vector3 m_realCenter = Vector3.zero;


        /// <summary>
        /// Each construction advances GI.soMgr.maxID, and ModelObject.Init reads the same counter
        /// when naming its render object.
        /// </summary>
        public SceneObject()
        {
            GI.soMgr.maxID++;
            this.ClassType = "SceneObject";
        }

        /// <summary>
        /// Must run before any transform access, because transform reads m_RenderObject. A render
        /// object kept from an earlier use is reused, and m_bVisible is set from its actual active
        /// state.
        /// </summary>
        public override void OnRecycleUse()
        {
            base.OnRecycleUse();
            CreateRenderObj();
            this.m_bVisible = m_RenderObject.activeSelf;
            if(this.m_evtCtrl == null) this.m_evtCtrl = UB.evtMgr.GetFreeEvtCtrl();
        }

        /// <summary>
        /// The transform is reset while the render object still exists, because DestroyRenderObj
        /// nulls it. The main body is recycled or destroyed before its parent goes. base.ResetData
        /// then strips the components, and the event controller is disposed last.
        /// </summary>
        public override void ResetData()
        {
            m_vWorldForwardY = 0;
            this.eulerAnglesY = 0;
            m_posIsChange = false;
            this.id = 0;
            this.transform.localScale = Vector3.one;
            this.transform.parent = null;
            this.m_bVisible = false;
            this.visible = false;
            TryRemoveMainBody();
            DestroyRenderObj();
            m_MainBodyOffectPos = Vector3.zero;
            m_MainBodyEulerAngles = Vector3.zero;
            base.ResetData();
            DiposeEvt();
        }

        /// <summary>
        /// DestroyRenderObj and DiposeEvt run before base.GiveUp, and ModelObject.GiveUp releases
        /// its bundle only after this returns.
        /// </summary>
        public override void GiveUp()
        {
            DestroyRenderObj();
            DiposeEvt();
            base.GiveUp();
        }

        /// <summary>
        /// A second call finds m_evtCtrl null and returns.
        /// </summary>
        public virtual void DiposeEvt()
        {
            if(m_evtCtrl == null)
            {
                return;
            }
            m_evtCtrl.Dispose();
            m_evtCtrl = null;
        }

        public virtual GameObject renderObject
        {
            get { return m_RenderObject; }
        }

        public virtual bool visible
        {
            get
            {
                return this.m_bVisible;
            }
            set
            {
                // SetActive is called only when the requested value differs from m_bVisible.
                if (m_bVisible == value) return;
                m_bVisible = value;
                m_RenderObject.SetActive(m_bVisible);
            }
        }

        public virtual int layer
        {
            get { return m_Layer; }
            // Every assignment reapplies the layer to the render object and all of its
            // descendants, including the main body.
            set
            {
                m_Layer = value;
                UpdateLayer();
            }
        }

        protected virtual void UpdateLayer()
        {
            UpdateLayerRecursively(m_RenderObject, m_Layer);
        }

        /// <summary>
        /// Depth first: the target takes the layer before its children, and a null target ends that
        /// branch.
        /// </summary>
        protected virtual void UpdateLayerRecursively(GameObject target, int iLayer)
        {
            if (target == null)
            {
                return;
            }
            target.layer = iLayer;
            for (int index = 0; index < target.transform.childCount; index++)
            {
                this.UpdateLayerRecursively(target.transform.GetChild(index).gameObject, iLayer);
            }
        }

        /// <summary>
        /// An existing render object is kept. A new one is marked DontDestroyOnLoad, so scene loads
        /// do not remove it and only DestroyRenderObj ends its life.
        /// </summary>
        protected virtual void CreateRenderObj()
        {
            if(m_RenderObject != null)
            {
                return;
            }
            m_RenderObject = new GameObject();
            GameObject.DontDestroyOnLoad(m_RenderObject);
        }

        /// <summary>
        /// Detaches from any parent before Destroy, and clears the field even if it was already
        /// null.
        /// </summary>
        protected virtual void DestroyRenderObj()
        {
            if(m_RenderObject != null)
            {
                this.transform.parent = null;
                GameObject.Destroy(m_RenderObject);
            }
            m_RenderObject = null;
        }

        /// <summary>
        /// Throws NullReferenceException whenever m_RenderObject is null, that is, before
        /// OnRecycleUse or after ResetData or GiveUp.
        /// </summary>
        public Transform transform
        {
            get
            {
                return m_RenderObject.transform;
            }
        }

        ///<summary>
        /// 获取或添加Compomemt
        ///</summary>
        public virtual Component GetAddUComp(System.Type t)
        {
            // Looks on the render object first, so repeated calls do not add a second component of
            // the same type.
            Component c = GetUComp(t);
            if (c != null) return c;
            return AddUComp(t);
        }

        /// <summary>
        /// 添加Compomemt
        /// </summary>
        public virtual Component AddUComp(System.Type t)
        {
            // Without a render object nothing is added and null is returned.
            if(m_RenderObject == null)
            {
                return null;
            }
            return m_RenderObject.AddComponent(t);
        }

        //渲染对象上的Compoment
        public virtual Component GetUComp(System.Type t)
        {
            if(m_RenderObject == null)
            {
                return null;
            }
            Component c = m_RenderObject.GetComponent(t);
            // A component whose ToString yields "null" is treated as missing, in addition to a
            // null reference.
            if (c == null || c.ToString() == "null") return null;
            return c;
        }

        public virtual void RemoveUComp(System.Type t)
        {
            Component c = GetUComp(t);
            if (c == null) return;
            // Object.Destroy takes effect after the current frame's update loop rather than
            // immediately.
            GameObject.Destroy(c);
        }

        public virtual Transform FindChildTransform(string sTagName)
        {
            return FindChildTransform(transform, sTagName);
        }

        /// <summary>
        /// Transform.Find first tries sTagName as a name or path below the given transform. If that
        /// fails, each child is searched depth first in sibling order, and the first match is
        /// returned when names repeat.
        /// </summary>
        protected virtual Transform FindChildTransform(Transform transform, string sTagName)
        {
            Transform child = transform.Find(sTagName);
            if (child != null)
                return child;
            for (int i = 0; i < transform.childCount; ++i)
            {
                child = FindChildTransform(transform.GetChild(i), sTagName);
                if (child != null)
                    return child;
            }
            return null;
        }

        /// <summary>
        /// 取得一个在本地坐标系上的点相对于某节点的世界坐标，如果没有该节点，则以自身节点为标准
        /// </summary>
        /// <param name="fatherName"> 取得的某节点名 </param>
        /// <param name="postion"> 本地坐标 </param>
        /// <returns></returns>
        public virtual Vector3 GetPositionForGameObject(string fatherName, Vector3 postion)
        {
            // Without a matching child, the point goes through the object's own matrix and its y
            // is replaced by renderY. For example, local (0,0,1) on an unrotated object at (5,0,5)
            // whose main body sits at world y 2 gives (5,2,6).
            Transform trans = FindChildTransform(fatherName);
            if (trans)
            {
                return trans.localToWorldMatrix.MultiplyPoint(postion);
            }
            else
            {
                Vector3 position = this.transform.localToWorldMatrix.MultiplyPoint(postion);
                position.y = renderY;
                return position;
            }
        }

        public GameObject mainBody
        {
            get
            {
                return m_MainBody;
            }
        }

        /// <summary>
        /// Replaces any current body through TryRemoveMainBody. The new body is parented with the
        /// stored offset and rotation, given unit local scale and activated. The self-assignments
        /// of position, eulerAngles and scale go through the virtual setters, so scale recomputes
        /// realSize and realCenter, and reassigning layer spreads m_Layer over the new hierarchy.
        /// LoadMainBodyEnd is raised last, once everything is applied.
        /// </summary>
        protected virtual void SetAttachGameObject(GameObject go)
        {
            TryRemoveMainBody();
            m_MainBody = go;
            this.m_MainBody.transform.parent = this.transform;
            this.m_MainBody.transform.localPosition = m_MainBodyOffectPos;
            this.m_MainBody.transform.localEulerAngles = m_MainBodyEulerAngles;
            this.m_MainBody.transform.localScale = Vector3.one;
            this.m_MainBody.SetActive(true);
            this.position = position;
            this.eulerAngles = eulerAngles;
            this.scale = scale;
            this.layer = m_Layer;
            this.evtCtrl.Event((int)SceneObjectEvt.LoadMainBodyEnd, this);
        }

        /// <summary>
        /// The body reference is dropped in both branches. The base TryRecycleMainBody is empty, so
        /// with needRecycleRes set only a subclass override such as ModelObject's releases the
        /// body.
        /// </summary>
        protected virtual void TryRemoveMainBody()
        {
            if(needRecycleRes == true)
                TryRecycleMainBody();
            else if (this.m_MainBody != null)
                GameObject.Destroy(m_MainBody);
            m_MainBody = null;
        }

        protected virtual void TryRecycleMainBody()
        {
            //需要被子类实现
        }

        /// <summary>
        /// Stored for bodies attached later, and applied at once to the current body if there is
        /// one.
        /// </summary>
        public void SetMainBodyOffectPos(Vector3 pos)
        {
            m_MainBodyOffectPos = pos;
            if(m_MainBody != null)
            {
                m_MainBody.transform.localPosition = m_MainBodyOffectPos;
            }
        }

        public void SetMainBodyEulerAngles(Vector3 eulerAngles)
        {
            m_MainBodyEulerAngles = eulerAngles;
            if (m_MainBody != null)
            {
                m_MainBody.transform.localEulerAngles = m_MainBodyEulerAngles;
            }
        }

        public void TryShowMainbody()
        {
            if (m_MainBody != null)
            {
                m_MainBody.SetActive(true);
            }
        }

        public void TryHideMainbody()
        {
            if (m_MainBody != null)
            {
                m_MainBody.SetActive(false);
            }
        }

        /// <summary>
        /// The setter recomputes realSize, realRadius and realCenter. For example, cfgSize (2,1,2)
        /// at scale (3,3,3) gives realSize (6,3,6).
        /// </summary>
        public virtual Vector3 scale
        {
            get
            {
                return this.transform.localScale;
            }
            set
            {
                this.transform.localScale = value;
                UpdateRealSize();
                UpdateRealCenter();
            }
        }

        public virtual float scaleX
        {
            get
            {
                return this.transform.localScale.x;
            }
            set
            {
                // Only the x parts of realSize and realCenter are updated here, and realRadius
                // keeps its previous value; the same holds per axis for scaleY and scaleZ.
                UB.ubUtil.tv3.Set(value, transform.localScale.y, transform.localScale.z);
                transform.localScale = UB.ubUtil.tv3;
                m_realSize.x = m_cfgSize.x * value;
                m_realCenter.x = m_cfgCenter.x * value;
            }
        }

        public virtual float scaleY
        {
            get
            {
                return this.transform.localScale.y;
            }
            set
            {
                UB.ubUtil.tv3.Set(transform.localScale.x, value, transform.localScale.z);
                transform.localScale = UB.ubUtil.tv3;
                m_realSize.y = m_cfgSize.y * value;
                m_realCenter.y = m_cfgCenter.y * value;
            }
        }

        public virtual float scaleZ
        {
            get
            {
                return this.transform.localScale.z;
            }
            set
            {
                UB.ubUtil.tv3.Set(transform.localScale.x, transform.localScale.y, value);
                transform.localScale = UB.ubUtil.tv3;
                m_realSize.z = m_cfgSize.z * value;
                m_realCenter.z = m_cfgCenter.z * value;
            }
        }

        public virtual float scaleXYZ
        {
            get
            {
                // Reads back only the x scale, so it equals the value that was set only while the
                // scale is uniform.
                return this.transform.localScale.x;
            }
            set
            {
                UB.ubUtil.tv3.Set(value, value, value);
                transform.localScale = UB.ubUtil.tv3;

                UpdateRealSize();
                UpdateRealCenter();
            }
        }

        public virtual float soScaleXYZ
        {
            get { return scaleXYZ; }
            set { scaleXYZ = value; }
        }

        /// <summary>
        /// Has the same effect as the scaleXYZ setter but does not go through that virtual
        /// property, so overrides of scaleXYZ are bypassed.
        /// </summary>
        public virtual void SetXYZScale(float value)
        {
            UB.ubUtil.tv3.Set(value, value, value);
            transform.localScale = UB.ubUtil.tv3;

            UpdateRealSize();
            UpdateRealCenter();
        }

        public virtual Vector3 localPosition
        {
            get
            {
                return this.transform.localPosition;
            }
            set
            {
                this.transform.localPosition = value;
            }
        }

        public virtual float localPositionX
        {
            get
            {
                return this.transform.localPosition.x;
            }
            set
            {
                // The per-axis setters keep the other two axes of the current value and assign the
                // whole vector back, because Transform.localPosition returns a copy.
                UB.ubUtil.tv3.Set(value, transform.localPosition.y, transform.localPosition.z);
                transform.localPosition = UB.ubUtil.tv3;
            }
        }

        public virtual float localPositionY
        {
            get
            {
                return this.transform.localPosition.y;
            }
            set
            {
                UB.ubUtil.tv3.Set(transform.localPosition.x, value, transform.localPosition.z);
                transform.localPosition = UB.ubUtil.tv3;
            }
        }

        public virtual float localPositionZ
        {
            get
            {
                return this.transform.localPosition.z;
            }
            set
            {
                UB.ubUtil.tv3.Set(transform.localPosition.x, transform.localPosition.y, value);
                transform.localPosition = UB.ubUtil.tv3;
            }
        }

        /// <summary>
        /// World position, unlike localPosition. The x, y and z properties below are aliases for
        /// its axes.
        /// </summary>
        public virtual Vector3 position
        {
            get
            {
                return this.transform.position;
            }
            set
            {
                this.transform.position = value;
            }
        }

        public virtual float positionX
        {
            get
            {
                return this.transform.position.x;
            }
            set
            {
                UB.ubUtil.tv3.Set(value, transform.position.y, transform.position.z);
                transform.position = UB.ubUtil.tv3;
            }
        }

        public virtual float positionY
        {
            get
            {
                return this.transform.position.y;
            }
            set
            {
                UB.ubUtil.tv3.Set(transform.position.x, value, transform.position.z);
                transform.position = UB.ubUtil.tv3;
            }
        }

        public virtual float positionZ
        {
            get
            {
                return this.transform.position.z;
            }
            set
            {
                UB.ubUtil.tv3.Set(transform.position.x, transform.position.y, value);
                transform.position = UB.ubUtil.tv3;
            }
        }

        public virtual float x
        {
            get
            {
                return positionX;
            }
            set
            {
                positionX = value;
            }
        }

        public virtual float y
        {
            get
            {
                return positionY;
            }
            set
            {
                positionY = value;
            }
        }

        public virtual float z
        {
            get
            {
                return positionZ;
            }
            set
            {
                positionZ = value;
            }
        }

        public virtual void SetPos(float x, float y, float z)
        {
            UB.ubUtil.tv3.Set(x, y, z);
            transform.position = UB.ubUtil.tv3;
        }

        /// <summary>
        /// Keeps the current world y, so ground movement does not disturb the height.
        /// </summary>
        public virtual void SetPosXZ(float x, float z)
        {
            UB.ubUtil.tv3.Set(x, transform.position.y, z);
            transform.position = UB.ubUtil.tv3;
        }

        public virtual void SetPosXY(float x, float y)
        {
            UB.ubUtil.tv3.Set(x, y, transform.position.z);
            transform.position = UB.ubUtil.tv3;
        }

        /// <summary>
        /// Moves only the main body's local y, and only when a main body exists; the render object
        /// keeps its own height. Dividing by scaleY turns a world-scale height into the parent's
        /// local units: value 2 at scaleY 2 with an offset y of 0.5 gives local y 1.5.
        /// </summary>
        public virtual void SetTerrainY(float value)
        {
            if (m_MainBody)
            {
                UB.ubUtil.tv3.Set(m_MainBody.transform.localPosition.x, (value / this.scaleY) + m_MainBodyOffectPos.y, m_MainBody.transform.localPosition.z);
                m_MainBody.transform.localPosition = UB.ubUtil.tv3;
            }
        }

        /// <summary>
        /// Prefers the main body's world y, which SetTerrainY may lift, over the render object's
        /// own y.
        /// </summary>
        public virtual float renderY
        {
            get
            {
                if (m_MainBody)
                {
                    return m_MainBody.transform.position.y;
                }
                else
                {
                    return this.transform.position.y;
                }
            }
        }

        public virtual Quaternion rotation
        {
            get
            {
                return this.transform.rotation;
            }
            set
            {
                this.transform.rotation = value;
            }
        }

        public virtual float rotationX
        {
            get
            {
                return this.transform.rotation.x;
            }
            set
            {
                // Writes one raw quaternion component, not an angle, keeping the other three as
                // read from the current rotation.
                UB.ubUtil.tqt.Set(value, transform.rotation.y, transform.rotation.z, transform.rotation.w);
                transform.rotation = UB.ubUtil.tqt;
            }
        }

        public virtual float rotationY
        {
            get
            {
                return this.transform.rotation.y;
            }
            set
            {
                UB.ubUtil.tqt.Set(transform.rotation.x, value, transform.rotation.z, transform.rotation.w);
                transform.rotation = UB.ubUtil.tqt;
            }
        }

        public virtual float rotationZ
        {
            get
            {
                return this.transform.rotation.z;
            }
            set
            {
                UB.ubUtil.tqt.Set(transform.rotation.x, transform.rotation.y, value, transform.rotation.w);
                transform.rotation = UB.ubUtil.tqt;
            }
        }

        public virtual float rotationW
        {
            get
            {
                return this.transform.rotation.w;
            }
            set
            {
                UB.ubUtil.tqt.Set(transform.rotation.x, transform.rotation.y, transform.rotation.z, value);
                transform.rotation = UB.ubUtil.tqt;
            }
        }

        public virtual Vector3 eulerAngles
        {
            get
            {
                return this.transform.eulerAngles;
            }
            set
            {
                this.transform.eulerAngles = value;
            }
        }

        public virtual float eulerAnglesX
        {
            get
            {
                return this.transform.eulerAngles.x;
            }
            set
            {
                UB.ubUtil.tv3.Set(value, transform.eulerAngles.y, transform.eulerAngles.z);
                transform.eulerAngles = UB.ubUtil.tv3;
            }
        }

        public virtual float eulerAnglesY
        {
            get
            {
                return transform.eulerAngles.y;
            }
            set
            {
                UB.ubUtil.tv3.Set(transform.eulerAngles.x, value, transform.eulerAngles.z);
                transform.eulerAngles = UB.ubUtil.tv3;
            }
        }

        public virtual float eulerAnglesZ
        {
            get
            {
                return transform.eulerAngles.z;
            }
            set
            {
                UB.ubUtil.tv3.Set(transform.eulerAngles.x, transform.eulerAngles.y, value);
                transform.eulerAngles = UB.ubUtil.tv3;
            }
        }

        /// <summary>
        /// 方向
        /// </summary>
        public virtual float dir
        {
            get
            {
                // Passes the y euler angle in degrees to Angle2Server.
                return UB.ubUtil.Angle2Server(this.eulerAnglesY);
            }
            set
            {
                // The value set here is in radians, converted to degrees and then mapped by
                // Angle2Client.
                this.eulerAnglesY = UB.ubUtil.Angle2Client(Mathf.Rad2Deg * value);
            }
        }

        public virtual Vector3 forward
        {
            get
            {
                return this.transform.forward;
            }
            set
            {
                // Unity turns the render object so its z axis points along the given vector.
                this.transform.forward = value;
            }
        }

        public virtual float forwardX
        {
            get
            {
                return this.transform.forward.x;
            }
            set
            {
                UB.ubUtil.tv3.Set(value, transform.forward.y, transform.forward.z);
                transform.forward = UB.ubUtil.tv3;
            }
        }

        public virtual float forwardY
        {
            get
            {
                return this.transform.forward.y;
            }
            set
            {
                UB.ubUtil.tv3.Set(transform.forward.x, value, transform.forward.z);
                transform.forward = UB.ubUtil.tv3;
            }
        }

        public virtual float forwardZ
        {
            get
            {
                return this.transform.forward.z;
            }
            set
            {
                UB.ubUtil.tv3.Set(transform.forward.x, transform.forward.y, value);
                transform.forward = UB.ubUtil.tv3;
            }
        }

        public virtual Vector3 cfgSize
        {
            get
            {
                return m_cfgSize;
            }
            set
            {
                // Also refreshes realRadius, since UpdateRealSize recomputes both.
                m_cfgSize = value;
                UpdateRealSize();
            }
        }

        public virtual Vector3 realSize
        {
            get
            {
                return m_realSize;
            }
        }

        protected virtual void UpdateRealSize()
        {
            m_realSize.Set(m_cfgSize.x * this.scale.x, m_cfgSize.y * this.scale.y, m_cfgSize.z * this.scale.z);
            // Uses scaleXYZ, which is the x scale, so radius 0.5 at scale (3,1,1) gives 1.5
            // whatever the y and z scales are.
            m_readRadius = this.radius * this.scaleXYZ;
        }

        public virtual float width
        {
            get
            {
                return realSize.x;
            }
        }

        public virtual float height
        {
            get
            {
                return realSize.y;
            }
        }

        public float radius
        {
            get
            {
                return m_radius;
            }
            set
            {
                // Refreshes realRadius at once through UpdateRealSize.
                m_radius = value;
                UpdateRealSize();
            }
        }
        public float realRadius
        {
            get
            {
                return m_readRadius;
            }
        }

        public virtual Vector3 cfgCenter
        {
            get
            {
                return m_cfgCenter;
            }
            set
            {
                // Only stores the value; realCenter picks it up on the next scale change through
                // UpdateRealCenter.
                m_cfgCenter = value;             
            }
        }

        public virtual Vector3 realCenter
        {
            get
            {
                return m_realCenter;
            }
        }

        protected virtual void UpdateRealCenter()
        {
            // For example, cfgCenter (0,1,0) at scale (2,2,2) gives realCenter (0,2,0).
            m_realCenter.Set(m_cfgCenter.x * this.scale.x, m_cfgCenter.y * this.scale.y, m_cfgCenter.z * this.scale.z);
        }

        public virtual void SetAsFirstSibling()
        {
            this.transform.SetAsFirstSibling();
        }

        public virtual void SetAsLastSibling()
        {
            this.transform.SetAsLastSibling();
        }

        public virtual void SetSiblingIndex(int index)
        {
            this.transform.SetSiblingIndex(index);
        }

        public virtual int GetSiblingIndex()
        {
            return this.transform.GetSiblingIndex();
        }

        public virtual void SetParent(Transform p, bool stayWorldPosition = true)
        {
            // With the default true, the object keeps its world position, rotation and scale under
            // the new parent.
            this.transform.SetParent(p, stayWorldPosition);
        }

        public virtual void SetParentSo(SceneObject so, bool stayWorldPosition = true)
        {
            // A null scene object detaches the render object from any parent.
            if (so != null)
                SetParent(so.transform, stayWorldPosition);
            else
                SetParent(null, stayWorldPosition);
        }

        public virtual void AddChild(Transform child)
        {
            if (child != null)
            {
                // Assigning Transform.parent keeps the child's world position; a null child is
                // ignored.
                child.parent = this.transform;
            }
        }

        public void SetForward(Vector3 vForward)
        {
            // A vector with squared length below Mathf.Epsilon gives no direction and is ignored.
            // Otherwise y is replaced by m_vWorldForwardY: with 0 stored, (1,5,0) becomes (1,0,0)
            // and the object faces level along +x.
            if (vForward.sqrMagnitude < Mathf.Epsilon)
            {
                return;
            }
            vForward.y = m_vWorldForwardY;
            this.forward = vForward;
        }

        public void SetForwardY(float forwardY)
        {
            // Stores the y for later SetForward calls and applies it to the current forward at
            // once.
            m_vWorldForwardY = forwardY;
            Vector3 v3 = forward;
            v3.y = m_vWorldForwardY;
            this.forward = v3;
        }

        public AABB aabb
        {
            get
            {
                // Refreshed from world x, z and realRadius on every read, and kept in the single
                // _aabb field.
                _aabb.Set(x, z, realRadius);
                return _aabb;
            }
        }

        private AABB _aabb;
    }
}
