// Stand-in for the RENNOTIA pool manager's ResourceManager (compiled into the game assembly, as
// it marks pooled objects with the game's RENNOTIA.PoolObject): per path a pool of inactive
// copies of the Resources.Load prefab; an empty pool grows by one (INCREMENT) or by its size
// (DOUBLE). An object handed out leaves the pool; with autoReturnTime > 0 it comes back, inactive,
// that many seconds later.
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace RENNOTIA
{
    public class ResourceManager : MonoBehaviour
    {
        class Pool
        {
            public GameObject prefab;
            public PoolInflationType inflation;
            public int size;
            public readonly List<PoolObject> free = new List<PoolObject>();
        }

        static ResourceManager s_Instance;
        readonly Dictionary<string, Pool> m_Pools = new Dictionary<string, Pool>();

        // Made on first use, on its own object that outlives scene loads.
        public static ResourceManager Instance
        {
            get
            {
                if (s_Instance == null)
                {
                    GameObject go = new GameObject("ResourceManager");
                    DontDestroyOnLoad(go);
                    s_Instance = go.AddComponent<ResourceManager>();
                }
                return s_Instance;
            }
        }

        public void InitPool(string poolName, int size, PoolInflationType type)
        {
            if (m_Pools.ContainsKey(poolName))
                return;
            GameObject prefab = Resources.Load<GameObject>(poolName);
            if (prefab == null)
            {
                Debug.LogError("ResourceManager: no prefab at " + poolName);
                return;
            }
            Pool pool = new Pool { prefab = prefab, inflation = type };
            m_Pools[poolName] = pool;
            Grow(poolName, pool, size);
        }

        public GameObject GetObjectFromPool(string poolName, bool autoActive, int autoReturnTime)
        {
            Pool pool;
            if (!m_Pools.TryGetValue(poolName, out pool))
            {
                Debug.LogError("ResourceManager: no pool " + poolName);
                return null;
            }
            if (pool.free.Count == 0)
                Grow(poolName, pool, pool.inflation == PoolInflationType.DOUBLE ? Mathf.Max(1, pool.size) : 1);
            PoolObject po = pool.free[pool.free.Count - 1];
            pool.free.RemoveAt(pool.free.Count - 1);
            po.isPooled = false;
            if (autoActive)
                po.gameObject.SetActive(true);
            if (autoReturnTime > 0)
                StartCoroutine(ReturnLater(po, pool, autoReturnTime));
            return po.gameObject;
        }

        void Grow(string poolName, Pool pool, int count)
        {
            for (int i = 0; i < count; ++i)
            {
                GameObject go = Instantiate(pool.prefab, transform);
                go.name = pool.prefab.name;
                go.SetActive(false);
                PoolObject po = go.GetComponent<PoolObject>() ?? go.AddComponent<PoolObject>();
                po.poolName = poolName;
                po.isPooled = true;
                pool.free.Add(po);
            }
            pool.size += count;
        }

        IEnumerator ReturnLater(PoolObject po, Pool pool, float seconds)
        {
            yield return new WaitForSeconds(seconds);
            if (po == null || po.isPooled)
                yield break;
            po.gameObject.SetActive(false);
            po.transform.SetParent(transform);
            po.isPooled = true;
            pool.free.Add(po);
        }
    }
}
