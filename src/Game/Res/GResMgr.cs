/*
 * Extends the base resource manager with tables that map resource ids to asset bundles and UI ids
 * to their dependencies. Init sets the load paths. SetAbManifest, SetUIDepends and SetAbContains
 * fill the tables from loaded data. GetDepends, LoadSync and LoadAsync then use them to find the
 * bundle holding an asset and pull the asset out by name and type.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityBase.Res;
using UnityEngine;

namespace Game.Res
{
    public class GResMgr : ResMgr
    {
        private Dictionary<string, string[]> uiDepends = new Dictionary<string, string[]>();
        private Dictionary<string, AbAssetNode> resID2AbDic = new Dictionary<string, AbAssetNode>(1000);

        /// <summary>
        /// File extensions map to the Unity type requested from the bundle. For example, png assets
        /// load as Sprite while jpg assets load as Texture, and fbx yields an AnimationClip.
        /// </summary>
        private static Dictionary<string, Type> ext2UnityType = new Dictionary<string, Type>()
        {
            {"txt", typeof(TextAsset)},
            {"json", typeof(TextAsset)},
            {"xml", typeof(TextAsset)},
            {"ttf", typeof(Font)},
            {"fontsettings",typeof(Font)},
            {"asset", typeof(ScriptableObject)},
            {"prefab", typeof(GameObject)},
            {"mat", typeof(Material)},
            {"shader", typeof(Shader)},
            {"wav", typeof(AudioClip)},
            {"mp3", typeof(AudioClip)},
            {"png", typeof(Sprite)},
            {"jpg", typeof(Texture)},
            {"anim", typeof(AnimationClip)},
            {"fbx", typeof(AnimationClip)},
        };

        public override void Init()
        {
            base.Init();
            // Loads default to asynchronous, and the local, web and persistent-data path bases are
            // set here.
            loadCtrl.defaultLoadSync = false;
            loadCtrl.localPathBase = Application.streamingAssetsPath;
            loadCtrl.webPathBase = GameConst.WebUrl;
            loadCtrl.dataPathLoadPre = "file://";
            loadCtrl.dataPathBase = Application.persistentDataPath;
        }

        public override string[] GetDepends(ResData resData)
        {
            // Ids starting with "ui" use only the table from SetUIDepends. They return null when
            // absent and never fall back to the base lookup.
            if (resData.id.StartsWith("ui"))
            {
                string[] tmpArr;
                if (uiDepends.TryGetValue(resData.id, out tmpArr))
                {
                    return tmpArr;
                }

                return null;
            }
            else
            {
                return base.GetDepends(resData);
            }
        }

        public void SetAbManifest(ResData resData)
        {
            loadCtrl.SetAbManifest(resData as AbData);
        }

        /// <summary>
        /// Parses text lines of the form "uiId|dependency" and groups the dependencies by id, so
        /// "ui/a|x" and "ui/a|y" give uiDepends["ui/a"] = ["x", "y"]. Lines with fewer than two
        /// fields are skipped, and fields after the second are ignored.
        /// </summary>
        public void SetUIDepends(ResData resData)
        {
            Dictionary<string, List<string>> tmpDic = new Dictionary<string, List<string>>();
            string[] tmpArr = (resData.obj as string).Split(new string[] {"\n", "\r\n"},
                StringSplitOptions.RemoveEmptyEntries);
            string[] strArr;
            List<string> tmpList;
            foreach (string line in tmpArr)
            {
                strArr = line.Split(new char[] {'|'});
                if (strArr.Length >= 2)
                {
                    if (!tmpDic.TryGetValue(strArr[0], out tmpList))
                    {
                        tmpList = new List<string>();
                        tmpDic[strArr[0]] = tmpList;
                    }

                    tmpList.Add(strArr[1]);
                }
            }

            // Each id in the new text replaces its whole earlier array, while ids absent from the
            // text keep their old entries.
            foreach (KeyValuePair<string, List<string>> pair in tmpDic)
            {
                uiDepends[pair.Key] = pair.Value.ToArray();
            }
        }

        /// <summary>
        /// Reads a listing where a line without a leading tab names a bundle, and each following
        /// tab-indented line is a resource id inside it. For example, "bundles/ui" followed by
        /// "\tui/main.prefab" maps "ui/main.prefab" to bundle "bundles/ui" with asset name "main".
        /// Ids listed before any bundle line get an empty bundle url, and an id listed twice keeps
        /// the last bundle.
        /// </summary>
        public void SetAbContains(ResData resData)
        {
            string[] tmpArr = (resData.obj as string).Split(new string[] {"\n", "\r\n"},
                StringSplitOptions.RemoveEmptyEntries);
            string curAbUrl = "";
            for (int i = 0; i < tmpArr.Length; i++)
            {
                var tmpStr = tmpArr[i];
                // The split removes empty lines, so every line has a first character to test.
                if (tmpStr[0] != '\t')
                {
                    curAbUrl = tmpStr;
                }
                else
                {
                    tmpStr = tmpStr.Substring(1);
                    resID2AbDic[tmpStr] = new AbAssetNode
                    {
                        bundleUrl = curAbUrl,
                        assetName = Path.GetFileNameWithoutExtension(tmpStr)
                    };
                }
            }
        }

        /// <summary>
        /// A miss logs an error and returns null, and GetAbUrl passes that on as a null url.
        /// </summary>
        public AbAssetNode GetAbAssetNode(string url)
        {
            AbAssetNode node = null;
            if (!resID2AbDic.TryGetValue(url, out node))
            {
                GI.LogError("找不到资源所在的ab包, url:" + url);
            }

            return node;
        }

        public string GetAbUrl(string url)
        {
            AbAssetNode node = GetAbAssetNode(url);
            if (node != null)
                return node.bundleUrl;

            return null;
        }

        public byte[] GetLuaBytes(string fileUrl)
        {
            return GetFileBytes(fileUrl);
        }

        public UnityEngine.Object LoadSync(string url, string assetName = null)
        {
            // The extension is the text after the last '.', lowercased, so a url with no '.' uses
            // the whole url. An unknown extension or an id missing from the bundle table both
            // return null.
            string ext = url.Substring(url.LastIndexOf('.') + 1).ToLower();
            Type subType = null;
            if (ext2UnityType.TryGetValue(ext, out subType))
            {
                AbAssetNode node = null;
                if (resID2AbDic.TryGetValue(url, out node))
                {
                    // The bundle is fetched with PreLoad, and the asset is picked by the mapped
                    // type and by assetName when given, otherwise by the name recorded in
                    // SetAbContains.
                    return PreLoad<AbData>(node.bundleUrl).GetSubObj(subType,
                        string.IsNullOrEmpty(assetName) ? node.assetName : assetName);
                }
            }

            return null;
        }

        /// <summary>
        /// The generic form skips the extension table and takes the type from T. A missing id
        /// returns null.
        /// </summary>
        public T LoadSync<T>(string url) where T : UnityEngine.Object
        {
            AbAssetNode node = null;
            if (resID2AbDic.TryGetValue(url, out node))
            {
                return PreLoad<AbData>(node.bundleUrl).GetSubObj<T>(node.assetName);
            }

            return default(T);
        }


        public void LoadAsync<T>(string url, Action<T> callback) where T : UnityEngine.Object
        {
            AbAssetNode node = null;
            if (resID2AbDic.TryGetValue(url, out node))
            {
                // The callback runs when the bundle load completes, and AddResRefer is called on
                // what Load returns. An unknown id calls back at once with null.
                Load<AbData>(node.bundleUrl, (resData) =>
                    {
                        T t = (resData as AbData).GetSubObj<T>(node.assetName);
                        callback(t);
                    })
                    .AddResRefer();
            }
            else
            {
                callback(default(T));
            }
        }
    }
}
