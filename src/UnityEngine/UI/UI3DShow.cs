/*
 * Holds three UI components. UI3DShow shows a 3D model inside the UI: a camera, either created by
 * CreateCamera or adopted through BindCamera, renders into a temporary RenderTexture shown by the
 * RawImage on the same GameObject, and horizontal drags rotate the object passed to
 * BindGameObject. UICircleImage replaces Image's mesh with a triangle fan that forms a full or
 * partial ellipse inside the rect, and it accepts clicks only inside that ellipse. UICollider
 * draws nothing but still takes raycasts over its rect, which gives an invisible click area.
 */
using System;
using System.Linq;
using CustomUI;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Sprites;

namespace UnityEngine.UI
{
    /// <summary>
    /// ui内部的模型展示，模型相机渲染到RT上，然后RawImage显示出来
    /// </summary>
    public class UI3DShow : MonoBehaviour, IDragHandler, IEndDragHandler, IBeginDragHandler
    {
        private float _rotateSpeed = 10;
        private bool _enableDrag = true;

        private RawImage _rawImage;
        private Transform _objTransform;
        private Camera _camera;
        private RenderTexture _renderTexture;
        private Vector3 _basePosition;

        private void Awake()
        {
            _rawImage = GetComponent<RawImage>();
            // Handles a camera set up before Awake ran; otherwise CreateCamera or BindCamera
            // assigns the texture once _rawImage exists.
            if (_renderTexture != null)
            {
                _rawImage.texture = _renderTexture;
            }
        }

        private void OnDestroy()
        {
            if (_renderTexture != null)
            {
                // Textures from GetTemporary go back through ReleaseTemporary. The camera's
                // GameObject is destroyed too, including one adopted through BindCamera.
                RenderTexture.ReleaseTemporary(_renderTexture);
            }

            if (_camera != null)
            {
                UnityEngine.Object.Destroy(_camera.gameObject);
            }
        }

        public void BindGameObject(GameObject obj)
        {
            if (obj == null)
            {
                _objTransform = null;
                return;
            }
            _objTransform = obj.transform;
        }

        public void SetAngleDebugFunc(Action<float> func) { }

        public void CreateCamera(Vector3 pos, Vector3 rot, int width, int height, string layerName, float size)
        {
            _basePosition = pos;

            GameObject camGo = new GameObject("ModelCamera");
            _camera = camGo.AddComponent<Camera>();
            _camera.clearFlags = CameraClearFlags.SolidColor;
            _camera.transform.position = pos;
            _camera.transform.rotation = Quaternion.Euler(rot);
            // Only objects on the named layer are rendered, so the model must be on that layer to
            // appear.
            _camera.cullingMask = LayerMask.GetMask(layerName);
            // Orthographic, so size is half the visible height in world units, and SetCameraFOV
            // has no visible effect on a camera made here.
            _camera.orthographic = true;
            _camera.orthographicSize = size;
            // A fully transparent clear colour keeps the area around the model see-through in the
            // RawImage.
            _camera.backgroundColor = new Color(0, 0, 0, 0);
            //申请一个临时RenderTexture，不用的时候需要release
            _renderTexture = RenderTexture.GetTemporary(width, height, 8);
            _camera.targetTexture = _renderTexture;
            if (_rawImage != null)
            {
                _rawImage.texture = _renderTexture;
            }
        }

        public void BindCamera(GameObject modelCamera, Vector3 pos, int width, int height)
        {
            _basePosition = pos;

            // Adds pos to the camera's current position instead of placing it at pos, so binding
            // the same camera twice shifts it twice. GetPosition still reports pos alone.
            modelCamera.transform.position = modelCamera.transform.position + pos;
            _camera = modelCamera.GetComponent<Camera>();
            _renderTexture = RenderTexture.GetTemporary(width, height, 8);
            _camera.targetTexture = _renderTexture;
            if (_rawImage != null)
            {
                _rawImage.texture = _renderTexture;
            }
        }

        public void SetCameraFOV(float fov)
        {
            if (_camera != null)
            {
                _camera.fieldOfView = fov;
            }
        }

        public Vector3 GetPosition()
        {
            return _basePosition;
        }

        public void SetRotateSpeed(float speed)
        {
            _rotateSpeed = speed;
        }

        public void EnableDrag(bool enable)
        {
            _enableDrag = enable;
        }

        public void BindImage(RawImage rawImage)
        {
            // Shares the camera's target texture with another RawImage, so CreateCamera or
            // BindCamera must have run first.
            rawImage.texture = _camera.targetTexture;
        }

        //---------------------------拖拽旋转--------------------------
        private Vector2 prePos;
        private Vector2 curDiff;
        public void OnBeginDrag(PointerEventData eventData)
        {
            // A speed of zero or below turns rotation off, just as disabling drag does.
            if (!_enableDrag || _rotateSpeed <= 0)
            {
                return;
            }
            prePos = eventData.position;
            curDiff = Vector3.zero;
        }

        public void OnDrag(PointerEventData eventData)
        {
            if (!_enableDrag || _rotateSpeed <= 0)
            {
                return;
            }
            // Only the movement since the previous drag event is used, so each event rotates by
            // its own step rather than by the distance from the drag's start.
            var dragDelta = eventData.position - prePos;
            if (dragDelta != Vector2.zero)
            {
                prePos = eventData.position;
                curDiff = dragDelta;
                RotateModel();
            }
        }
        /// <summary>
        /// 旋转模型
        /// </summary>
        void RotateModel()
        {
            if (_objTransform == null)
            {
                return;
            }
            // Rightward drags give a negative angle around the model's local up axis. For example,
            // a 20 px step at speed 10 with an unscaled frame time of 0.02 s gives -4 degrees.
            // Unscaled time keeps rotation working when Time.timeScale is 0.
            float x = curDiff.x * -_rotateSpeed * Time.unscaledDeltaTime;
            _objTransform.Rotate(Vector3.up, x);
        }

        public void OnEndDrag(PointerEventData eventData)
        {
            if (!_enableDrag || _rotateSpeed <= 0)
            {
                return;
            }

            curDiff = Vector3.zero;
        }
    }

    /// <summary>
    /// 创建简单平面圆形UI
    /// </summary>
    public class UICircleImage : Image
    {
        public int vertexCount
        {
            get { return m_VertexCount; }
            set
            {
                // Each setter skips equal values and otherwise calls SetVerticesDirty, so the next
                // canvas rebuild runs OnPopulateMesh again. Range limits only the inspector, not
                // these setters.
                if (m_VertexCount == value)
                    return;
                m_VertexCount = value;
                SetVerticesDirty();
            }
        }

        [SerializeField] [Range(3, 120)] private int m_VertexCount = 16;

        /// <summary>
        /// 顶点覆盖范围 0~1
        /// </summary>
        [SerializeField] [Range(0, 1)] private float m_VertexFill;

        /// <summary>
        /// 是否填充外边界形成失真
        /// </summary>
        [SerializeField] private bool m_Distortion;

        /// <summary>
        /// 初始化角度
        /// </summary>
        [SerializeField] [Range(0, 120)] private float m_InitDegree;

        protected UICircleImage()
        {
        }

        public float vertexFill
        {
            get { return m_VertexFill; }
            set
            {
                if (m_VertexFill == value)
                    return;
                m_VertexFill = value;
                SetVerticesDirty();
            }
        }

        public bool distortion
        {
            get { return m_Distortion; }
            set
            {
                if (m_Distortion == value)
                    return;
                m_Distortion = value;
                SetVerticesDirty();
            }
        }

        public float initDegree
        {
            get { return m_InitDegree; }
            set
            {
                if (m_InitDegree == value)
                    return;
                m_InitDegree = value;
                SetVerticesDirty();
            }
        }

         protected override void OnPopulateMesh(VertexHelper toFill)
        {
            toFill.Clear();
            var vert = UIVertex.simpleVert;
            vert.color = color;

            var rect = GetPixelAdjustedRect();
            // Without a sprite the UV rect is empty, and every vertex samples UV (0,0).
            var uv = overrideSprite != null ? DataUtility.GetOuterUV(overrideSprite) : Vector4.zero;
            var uv0 = new Rect(uv.x, uv.y, uv.z - uv.x, uv.w - uv.y);

            // The angle step between outer vertices; with 16 vertices it is about 0.3927 rad (22.5
            // degrees).
            var countToRad = 6.28318548f / vertexCount;
            // 外边界失真 System.Func<float, float> DistortionFunction
            System.Func<float, float> DistortionFunction;
            if (distortion == true)
            {
                // The angle is folded into 0..π/4 and UVs are scaled by its 1/cos. The factor is 1
                // on the axes and about 1.414 on the diagonals, where a vertex's UV lands on a
                // corner of the sprite's UV rect, so the circle samples the sprite out to its
                // corners.
                DistortionFunction = x =>
                {
                    x = Mathf.PingPong(x, Mathf.PI / 4);
                    return 1 / Mathf.Cos(x);
                };
            }
            else
            {
                DistortionFunction = x => 1;
            }

            var centerVert = vert;
            centerVert.position = rect.center;
            centerVert.uv0 = uv0.center;
            toFill.AddVert(centerVert);
            // 应该填充多少个uv顶点
            var fillVertexCount = Convert.ToInt32(vertexFill * vertexCount);
            // A zero or out-of-range fill draws the full ring. Convert.ToInt32 rounds half to
            // even: 16 vertices at fill 0.5 gives 8 outer vertices, while fill 0.03 gives
            // round(0.48) = 0 and so a full circle.
            if (fillVertexCount == 0 || fillVertexCount > vertexCount)
            {
                fillVertexCount = vertexCount;
            }
            var halfSize = rect.size * 0.5f;
            // Each outer vertex i sits at angle -i*step minus initDegree converted to radians. Sin
            // gives x and Cos gives y, so at angle 0 the vertex is at the top. Each following vertex
            // is further to the left, which winds the ring counterclockwise.
            foreach (var tmp in Enumerable.Range(0, fillVertexCount)
                                                .Select(x => -countToRad * x - Mathf.Deg2Rad * initDegree)
                                                .Select(x => new { Sin = Mathf.Sin(x), Cos = Mathf.Cos(x), Distortion = DistortionFunction.Invoke(x) })
                                                .Select(x =>
                                                {
                                                    // Positions trace an ellipse inscribed in the rect;
                                                    // the distortion factor changes only the UVs.
                                                    vert.position = new Vector3(x.Sin * halfSize.x + rect.center.x, x.Cos * halfSize.y + rect.center.y);
                                                    vert.uv0 = new Vector2(x.Sin * 0.5f * uv0.width * x.Distortion + uv0.center.x, x.Cos * 0.5f * uv0.height * x.Distortion + uv0.center.y);
                                                    return vert;
                                                }))
            {
                toFill.AddVert(tmp);
            }
            var triangleCount = fillVertexCount - 1; // 三角面数量
            for (var i = 0; i < triangleCount; i++)
            {
                // Each fan triangle joins the centre (index 0) with neighbouring outer vertices
                // i+1 and i+2. With 8 outer vertices this gives 7 triangles, an open wedge.
                toFill.AddTriangle(0, i + 2, i + 1);
            }
            if (fillVertexCount == vertexCount)
            {
                // Only a full ring is closed back to vertex 1, which gives 16 triangles for 16
                // vertices.
                toFill.AddTriangle(0, fillVertexCount, 1); // 最后一个三角面
            }
        }
        // 点击点是否有效
        public override bool IsRaycastLocationValid(Vector2 screenPoint, Camera eventCamera)
        {
            Vector2 localPos;
            // The point is converted into this RectTransform's local space so it can be compared
            // with the pixel-adjusted rect.
            RectTransformUtility.ScreenPointToLocalPointInRectangle(rectTransform, screenPoint, eventCamera, out localPos);
            var rect = GetPixelAdjustedRect();
            // Taken from the rect's centre and divided by the rect size, the test is elliptical. A
            // point at (0.3w, 0.4h) from the centre gives 0.09 + 0.16 = 0.25, exactly on the boundary.
            localPos = new Vector2((localPos.x - rect.center.x) / rect.width, (localPos.y - rect.center.y) / rect.height);
            // 过滤遮罩范围为2, 0.25 对应Rect宽高比分别在2倍之内
            return localPos.sqrMagnitude <= 0.25f;
        }
    }

    // 点击区域组件
    public class UICollider : Graphic, ICanvasRaycastFilter
    {
        protected override void Awake()
        {
            base.Awake();
            // Alpha 0 and the empty mesh keep it invisible, while Graphic raycasting still tests
            // its rect.
            this.color = new Color(1, 1, 1, 0);
        }

        protected override void OnPopulateMesh(VertexHelper toFill)
        {
            toFill.Clear();
        }

        public virtual bool IsRaycastLocationValid(Vector2 screenPoint, Camera eventCamera)
        {
            // Accepting every point makes the whole rect the hit area.
            return true;
        }
    }
}
