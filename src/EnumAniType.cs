/// <summary>
/// Animation kinds: Idle 0, Run 1, Death 2, Skill 3.
/// </summary>
public enum EnumAniType
{
    Idle,
    Run,
    Death,
    Skill,
}
