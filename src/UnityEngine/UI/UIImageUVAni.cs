/*
 * Cycles a RawImage through the cells of a row-by-cel sprite-sheet grid by moving its uvRect, one
 * cell every spaceTime milliseconds of real time.
 */
using UnityEngine;
using UnityEngine.UI;

namespace UnityEngine.UI
{
public class UIImageUVAni : MonoBehaviour {
    public int row;
    public int cel;
    public float spaceTime;
    RawImage rawImage;

    private int m_iIndex;
    private int m_ImMaxCount;
    private float m_fRowValue;
    private float m_fCelValue;
    float m_fLastTime;

    void Start () {
        m_iIndex = 0;
        m_ImMaxCount = row * cel;
        m_fRowValue = 1.0f / row;
        m_fCelValue = 1.0f / cel;
        spaceTime /= 1000;
        m_fLastTime = Time.realtimeSinceStartup;
        rawImage = this.gameObject.GetComponent<RawImage>();
    }

    void Update () {
        if (Time.realtimeSinceStartup - m_fLastTime > spaceTime)
        {
            m_fLastTime = Time.realtimeSinceStartup;
            if (m_iIndex < m_ImMaxCount)
            {
                // UV y grows upward, so the grid row is flipped. Example: row 2, cel 3 and index 4
                // give x 1/3 and y 0, which is the bottom row, middle column.
                rawImage.uvRect = new Rect(m_iIndex % cel* m_fCelValue, (row-m_iIndex/cel-1)* m_fRowValue, m_fCelValue, m_fRowValue);
                m_iIndex++;
            }
            else
            {
                m_iIndex = 0;
            }
        }
    }

    void OnDestroy()
    {
        rawImage = null;
    }
}
}
