// Stand-in for UnityEngine.U2D.SpriteAtlas: an atlas asset listing its sprite names (bundle key
// sprites=a,b,...); GetSprite gives a new Sprite of a listed name, as Unity gives a copy.
namespace UnityEngine.U2D
{
    public class SpriteAtlas : Object
    {
        internal string[] sprites = new string[0];

        public Sprite GetSprite(string name)
        {
            if (System.Array.IndexOf(sprites, name) < 0)
                return null;
            return new Sprite { name = name };
        }
    }
}
