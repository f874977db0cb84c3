using RENNOTIA;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Spawns pooled monsters at fixed points and moves them toward the target each physics and render
/// frame.
/// </summary>
public class MonsterManager : MonoBehaviour
{
    // Spawn points of monsters
    [SerializeField]
    private GameObject[] points;
    // Paths of the monster prefabs
    [SerializeField]
    private string[] paths;
    // Speed of the monster
    [SerializeField]
    private float speed = 0.2f;
    // Transform of the target
    [SerializeField]
    private Transform target;
    // Frame count
    private int frames;

    private List<GameObject> objs = new List<GameObject>();


    /**
     * Overrides awake.
     * 
     * Sets the target frame rate as 60.
     */
    private void Awake()
    {
        // The 300-frame spawn interval is counted in FixedUpdate calls.
        Application.targetFrameRate = 60;
    }

    /**
     * Overrides start.
     * 
     * Initializes the pool and spawns the monsters.
     */
    private void Start()
    {
        for (int i = 0; i < paths.Length; i++)
        {
            // Each prefab path gets a pool of 20 that doubles when exhausted.
            ResourceManager.Instance.InitPool(paths[i], 20, PoolInflationType.DOUBLE);
        }
        Spawn(0, 0);
    }

    /**
     * Overrides fixed update.
     * 
     * Spawns the monsters periodically and controls them.
     */
    private void FixedUpdate()
    {
        frames += 1;
        if (frames % 300 == 0)
        {
            // The ranges need at least 5 points and 2 paths; the upper bound of
            // Random.Range(int,int) is excluded.
            Spawn(Random.Range(0, 5), Random.Range(0, 2));
            frames = 0;
        }
        // FollowHero runs in both FixedUpdate and LateUpdate, so monsters step more than once per
        // frame.
        FollowHero();
    }

    /**
     * Overrides late update.
     * 
     * Controls the monsters.
     */
    private void LateUpdate()
    { 
        FollowHero(); 
    }

    /**
     * Spawns a monster.
     * 
     * @param pointIndex 
     *          index of spawn point
     * @param monsterIndex 
     *          index of monster
     */
    private void Spawn(int pointIndex, int monsterIndex)
    {
        GameObject obj = ResourceManager.Instance.GetObjectFromPool(
            paths[monsterIndex], false, 0);
        obj.transform.parent = points[pointIndex].transform;
        obj.transform.localPosition = new Vector3(Random.Range(0f, 2f), Random.Range(0f, 2f), Random.Range(0f, 2f));
        obj.SetActive(true);
        objs.Add(obj);
    }

    /**
     * Controls the monsters so that they are able to follow and attack the hero.
     */
    private void FollowHero()
    {
        for (int i = 0; i < objs.Count; i++)
        {
            Transform monster = objs[i].transform;
            // Within 1 unit the monster attacks and the target dies; out of range it moves.
            if (Vector3.Distance(monster.position, target.position) < 1f)
            {
                monster.GetComponentInChildren<GPUAnimation>().SwitchAnimation(EnumAniType.Skill);
                target.GetComponent<PersonController>().Death();
            }
            else
            {
                Vector3 position = Vector3.MoveTowards(monster.position, target.position, speed * Time.deltaTime);
                // Y is forced to 0 so monsters stay on the ground plane.
                objs[i].transform.position = new Vector3(position.x, 0, position.z);
                Quaternion rotation = Quaternion.LookRotation(target.transform.position - monster.transform.position);
                // Turns toward the target gradually at a rate of 5 per second.
                objs[i].transform.rotation = Quaternion.Slerp(monster.transform.rotation, rotation, Time.deltaTime * 5f);
            }
        }
    }

    /**
     * Overrides ondestory.
     */
    private void OnDestroy()
    {
        for (int i = 0; i < paths.Length; i++)
        {
        }
    }
}
