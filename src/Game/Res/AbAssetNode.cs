/*
 * Pairs an asset name with the url of the bundle that holds it.
 */
namespace Game.Res
{
    public class AbAssetNode
    {
        public string bundleUrl;//所在bundle的url
        public string assetName;
    }
}
