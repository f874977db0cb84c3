using UnityEngine;

/// <summary>
///  查看游戏数据工具类
/// </summary>
public class DebugView : MonoBehaviour {
    // 窗口对象
    GUIStyle m_FontStyle;
    /// <summary>
    /// Area and style of the overlay OnGUI draws the fps in.
    /// </summary>
    Rect m_Rect = new Rect(0, 0, 1000, 200);

    // Fps数据
    int m_Fps;

    // 内存数据
    float m_UpdateMonoryInterval = 1;
    /// <summary>
    /// Memory fields are never updated in this class.
    /// </summary>
    float m_LastUpdateMonory = 0;
    //game data
    int m_luaMemorySize;
    int m_monoMemorySize;
    int m_totalMemorySize;

    // Use this for initialization
    void Start () {
        m_FontStyle = new GUIStyle();
        m_FontStyle.normal.background = null;
        m_FontStyle.normal.textColor = new Color(1.0f, 0.0f, 0.0f);
        m_FontStyle.fontSize = 20;
        Common.FpsCompute.AddFpsChanged(OnFPSChanged);
    }
	
	void OnGUI()
    {
        GUI.Label(m_Rect, "fps:" + m_Fps, m_FontStyle);
    }

    void OnDestroy()
    {
        m_FontStyle = null;
    }

    void OnFPSChanged(int fps)
    {
        m_Fps = fps;
    }
}
