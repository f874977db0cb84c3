namespace SceneBase.SceneObjects
{
    /// <summary>
    /// soType values the game compares against; Player is the hero.
    /// </summary>
    public static class SceneObjectType
    {
        public const int Player = (int)SoType.Hero;
        public const int Monster = (int)SoType.Monster;
    }
}
