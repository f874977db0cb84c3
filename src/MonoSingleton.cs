using UnityEngine;

/// <summary>
/// 对象必须在场景中
/// </summary>
/// <typeparam name="T"></typeparam>
public abstract class MonoSingleton<T> : MonoBehaviour where T : MonoSingleton<T>
{
    private static T m_Instance = null;

    public static T GetInstance()
    {
        return instance;
    }

    /// <summary>
    /// Finds an existing T in the scene, or else creates one on a new GameObject. Init runs once
    /// for the instance, either here or in Awake.
    /// </summary>
    public static T instance
    {
        get
        {
            if (m_Instance == null)
            {
                m_Instance = FindObjectOfType(typeof(T)) as T;
                if (m_Instance == null)
                {
                    m_Instance = new GameObject("SingletonOf" + typeof(T).ToString(), typeof(T)).GetComponent<T>();
                }
                else
                {
                    m_Instance.Init();
                }
            }
            return m_Instance;
        }
    }

    void Awake()
    {
        // Only the first instance registers. Later copies are left alone.
        if (m_Instance == null)
        {
            m_Instance = this as T;
            m_Instance.Init();
            DontDestroyOnLoad(this);
        }
    }

    public virtual void Init() { }

    void OnApplicationQuit()
    {
        // Cleared on quit so the getter looks the instance up afresh.
        m_Instance = null;
    }
}
