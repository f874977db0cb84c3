/*
 * Base for pooled class objects: Dispose hands the object back to the global type pool, and
 * ResetData and GiveUp are empty hooks for subclasses.
 */
namespace UnityBase.ObjPool
{
    //如果是类对象推荐直接继承使用该基本类，可以用UB.objPool的方法获取和回收池对象
    public class RecyclableObj : IRecyclable
    {
        public virtual void ResetData()
        {

        }

        //清理数据
        public virtual void GiveUp()
        {

        }

        public virtual void Dispose()
        {
            RecycleSelf();
        }

        public virtual void RecycleSelf()
        {
            UB.objPool.RecycleObj(this);
        }
    }
}
