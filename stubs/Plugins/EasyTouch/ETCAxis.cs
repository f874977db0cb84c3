// Stand-in for Easy Touch's ETCAxis: one axis of a control; axisValue is its value (-1..1).
using System;

[Serializable]
public class ETCAxis
{
    public float axisValue;
}
