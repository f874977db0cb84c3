/*
 * Names layer numbers 8 through 13, each value set explicitly.
 */
using UnityEngine;

namespace Game.Util
{
    public enum GameLayer
    {
        Ground = 8,
        Creature = 9,
        Effect = 10,
        SceneObj = 11,
        UIHide = 12,
        UIFloat = 13
    }
}
