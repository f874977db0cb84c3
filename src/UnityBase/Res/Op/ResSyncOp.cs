/*
 * Synchronous asset bundle loaders: ABSyncLoader opens the bundle at fullUrl with LoadFromFile
 * whenever obj is read. ABAssetSyncLoader also loads every asset in the bundle and returns both as
 * a two-element array.
 */
using System;
using UnityEngine;
using UnityEngine.Networking;
using Object = UnityEngine.Object;

namespace UnityBase.Res.Op
{
    /* 渠道下载文件控制 
     * (1)直接文件下载: ab,bytes,wav,要求:直接保存到磁盘(文件创建日期问题,与apk包内相同文件判定)
     * (2)非直接文件: txt, lua ,通过utf8Bom 判定是否需要更新..
     * (3)SB文件[NO EXT]:直接通过utf8Bom无法避免文件重复读取，需要资源清单-存于persistentDataUrl中
     *  --应该将(1),(2)文件整合后一起记录, (3)单独记录
     */

    public class ABSyncLoader : ResSyncOp
    {
        protected override object obj { get { return isError ? null : AssetBundle.LoadFromFile(fullUrl); } }
    }
    public class ABAssetSyncLoader : ABSyncLoader
    {
        protected override object obj
        {
            get
            {
                if (isError) { return null; }
                var ab = AssetBundle.LoadFromFile(fullUrl);
                if (ab == null) { UB.LogError($"ABAssetSyncLoader-LoadUrl_Error: id={opData.resData.id}, fulllUrl=" + fullUrl + ", file exist:" + System.IO.File.Exists(fullUrl)); return null; }
                // Element 0 is the bundle and element 1 is the array of its assets.
                return new object[] { ab, ab.LoadAllAssets() };
            }
        }
    }

}
