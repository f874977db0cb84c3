// Stand-in for UnityEngine.AssetBundleCreateRequest: an async bundle load that reads the bundle on
// the next frame (the frame driver's poll) and then completes.
using System;

namespace UnityEngine
{
    public class AssetBundleCreateRequest : AsyncOperation
    {
        Func<AssetBundle> m_Load;

        internal AssetBundleCreateRequest(Func<AssetBundle> load)
        {
            m_Load = load;
        }

        public AssetBundle assetBundle { get; private set; }

        protected override void Poll()
        {
            Func<AssetBundle> load = m_Load;
            m_Load = null;
            if (load != null)
                assetBundle = load();
            SetDone();
        }
    }
}
