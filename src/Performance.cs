using UnityEngine;

/// <summary>
/// Device performance score, read from the "UICamera" object at start to pick the quality preset.
/// Nothing computes it here: it holds the value set on it.
/// </summary>
public class Performance : MonoBehaviour
{
    public float Score = 100;
}
