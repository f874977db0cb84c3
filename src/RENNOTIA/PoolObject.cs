/*
 * Tags a GameObject with a pool name and a pooled flag; it has no logic.
 */
using UnityEngine;

namespace RENNOTIA
{
    [DisallowMultipleComponent]
    [AddComponentMenu("")]
    public class PoolObject : MonoBehaviour
    {
        public string poolName;
        public bool   isPooled;
    }
}
