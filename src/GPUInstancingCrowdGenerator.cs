/*
 * Spawns a crowd of copies of a prefab around this object at start, after turning on GPU
 * instancing for the shared material on the prefab root's renderer. Generate places each copy
 * either inside a box or in a flat ring. Both areas are built in this object's local space and
 * mapped to world space through its transform, so its position, rotation and scale shape the area.
 * Ring members are turned so that a chosen model axis faces the ring's centre. Each copy is
 * parented to this object and gets its shadow settings from the two shadow flags.
 */
using UnityEngine;
using UnityEngine.Rendering;



public class GPUInstancingCrowdGenerator : MonoBehaviour
{
    public GameObject animatePrefab;

    /// <summary>
    /// Number of copies each Generate call makes; zero or less makes none.
    /// </summary>
    public int generateNum = 100;


    //速度范围
    [System.Serializable]
    public class ValueRange
    {
        public float minValue = 1;
        public float maxValue = 1;
    }
    public ValueRange randomSpeedRange;

    //生成范围的形状类型
    public enum CrowdShapeType
    {
        Rectangle,
        Cycle
    }

    public CrowdShapeType crowdShapeType;

    //矩形 生成区域参数
    [System.Serializable]
    public class RectangleArea
    {
        //上下边长
        public float width = 10;

        //左右边长
        public float length = 20;

        //高度
        public float height = 20;
    }

    /// <summary>
    /// Full box extents in local units, centred on this object: width runs along x, height along y
    /// and length along z.
    /// </summary>
    public RectangleArea generateInCuboidArea;

    //圆环生成区域参数
    [System.Serializable]
    public class CycleArea
    {
        //模型正前方向轴
        public enum ModelForwardAxis
        {
            TransformForward,
            TransformBackward,
            TransformUpward,
            TransformDownward,
            TransformRight,
            TransformLeft
        }

        /// <summary>
        /// Which prefab axis is aimed at the ring centre when copies are spawned in a ring.
        /// </summary>
        public ModelForwardAxis modelForwardAxis;

        //环形内部没有生成物体的空心区域的半径
        public float innerHollowRadius = 7;

        //环形外半径
        public float radius = 10;
    }

    public CycleArea generateCycleArea;

    //是否启用阴影
    public bool castShadow;
    public bool receiveShadow;




    void Start()
    {
        // This changes the shared material asset itself, so every renderer that uses it is
        // instanced too.
        if (!animatePrefab.GetComponent<Renderer>().sharedMaterial.enableInstancing)
        {
            animatePrefab.GetComponent<Renderer>().sharedMaterial.enableInstancing = true;
        }

        Generate();
    }


    public void Generate()
    {
        for (int i = 0; i < generateNum; i++)
        {
            GameObject go = null;

            //有矩形区域在随机生成
            if (crowdShapeType==CrowdShapeType.Rectangle)
            {
                Vector3 randomPosOffset = RectangleRandomPos(generateInCuboidArea);//随机生成位置的偏移值

                Quaternion rotation = transform.rotation * animatePrefab.transform.rotation;
                // The position is already in world space, and SetParent keeps the world pose by
                // default, so the copy stays where it was placed.
                go = Instantiate(animatePrefab, randomPosOffset, rotation) as GameObject;

                go.transform.SetParent(transform);
            }

            //圆环生成
            else if(crowdShapeType==CrowdShapeType.Cycle)
            {
                Vector3 randomPosOffset = CycleRandomPos(generateCycleArea);//随机生成位置的偏移值

                // Direction from the spawn point back to this object's position, used as the
                // target the chosen axis is turned toward.
                Vector3 lookRotate = transform.position - randomPosOffset;
                Quaternion transformQua = Quaternion.identity;//模型朝向转向圆心的世界空间旋转
                if (generateCycleArea.modelForwardAxis==CycleArea.ModelForwardAxis.TransformForward)
                {
                    transformQua = Quaternion.FromToRotation(animatePrefab.transform.forward, lookRotate);
                }
                else if(generateCycleArea.modelForwardAxis == CycleArea.ModelForwardAxis.TransformBackward)
                {
                    transformQua = Quaternion.FromToRotation(-animatePrefab.transform.forward, lookRotate);
                }
                else if (generateCycleArea.modelForwardAxis == CycleArea.ModelForwardAxis.TransformUpward)
                {
                    transformQua = Quaternion.FromToRotation(animatePrefab.transform.up, lookRotate);
                }
                else if (generateCycleArea.modelForwardAxis == CycleArea.ModelForwardAxis.TransformDownward)
                {
                    transformQua = Quaternion.FromToRotation(-animatePrefab.transform.up, lookRotate);
                }
                else if (generateCycleArea.modelForwardAxis == CycleArea.ModelForwardAxis.TransformLeft)
                {
                    transformQua = Quaternion.FromToRotation(-animatePrefab.transform.right, lookRotate);
                }
                else if (generateCycleArea.modelForwardAxis == CycleArea.ModelForwardAxis.TransformRight)
                {
                    transformQua = Quaternion.FromToRotation(animatePrefab.transform.right, lookRotate);
                }


                // The delta from FromToRotation is applied on top of the prefab's own rotation,
                // which carries the chosen world axis onto the inward direction.
                Quaternion quat = transformQua * animatePrefab.transform.rotation;

                go = Instantiate(animatePrefab, randomPosOffset, quat) as GameObject;

                go.transform.SetParent(transform);

            }

            // Only active renderers under the copy are found, because GetComponentsInChildren
            // skips inactive ones by default.
            Renderer[] renderers = go.GetComponentsInChildren<Renderer>();
            for (int j = 0; j < renderers.Length; j++)
            {
                if (castShadow)
                {
                    renderers[j].shadowCastingMode = ShadowCastingMode.On;
                }
                else
                {
                    renderers[j].shadowCastingMode = ShadowCastingMode.Off;
                }

                renderers[j].receiveShadows = receiveShadow;
            }
        }

    }


    /// <summary>
    /// 矩形区域内随机秒速点
    /// </summary>
    Vector3 RectangleRandomPos(RectangleArea rectangleShape)
    {
        Vector3 pos = transform.position;//生成区域的中心

        Matrix4x4 trs = transform.localToWorldMatrix;//生成区域的中心世界空间变换矩阵

        float width_2 = rectangleShape.width / 2;
        float length_2 = rectangleShape.length / 2;
        float height_2 = rectangleShape.height / 2;

        // Each axis is uniform over half the extent either way; for example, width 10 gives x in
        // [-5, 5].
        float x = Random.Range(-width_2, width_2);//左右
        float y = Random.Range(-height_2, height_2);//上下

        float z = Random.Range(-length_2, length_2);//前后

        //随机的点是相对生成区的中心点的偏移值
        Vector3 randomPoint = new Vector3(x, y, z);

        //矩形中心点和随机的偏移点转换到世界坐标系
        return trs.MultiplyPoint(randomPoint);

    }




    /// <summary>
    /// 圆环范围生成的随机点
    /// </summary>
    /// <param name="cycleArea"></param>
    /// <returns></returns>
    Vector3 CycleRandomPos(CycleArea cycleArea)
    {
        Matrix4x4 trs = transform.localToWorldMatrix;//生成区域的中心世界空间变换矩阵


        float x = Random.Range(-1f, 1f);//左右
        float y = 0;//上下
        float z = Random.Range(-1f, 1f);//前后


        // The direction lies in the local XZ plane, so the ring stays flat relative to this
        // object.
        Vector3 normalDir = Vector3.Normalize(new Vector3(x, y, z));
        // The distance is uniform between the inner and outer radius; for example, 7 and 10 give 7
        // to 10 local units before the transform's scale is applied.
        float randomRange= Random.Range(cycleArea.innerHollowRadius, cycleArea.radius);

        Vector3 randomPoint = normalDir * randomRange;

        // The result is a world-space point, ready to pass straight to Instantiate.
        return trs.MultiplyPoint(randomPoint);
    }


}
