/*
 * Interfaces in the object-pool namespace: IRecyclable requires ResetData and GiveUp, and
 * IRecycleUse requires OnRecycleUse.
 */
using UnityEngine;

namespace UnityBase.ObjPool
{
    public interface IRecyclable
    {
        void ResetData();

        void GiveUp();
    }

    public interface IRecycleUse
    {
        void OnRecycleUse();
    }
}
