/*
 * Loads UI prefabs, sprite atlases and textures through GI.resMgr and keeps reference counts on
 * their bundles. LoadUIPrefab adds one reference to the prefab bundle and one to each of its
 * dependencies, and UnLoadUIPrefab removes the same set. Atlas and texture bundles requested for a
 * panel path are recorded once per panel in panelDependElse. Those references are released when
 * UnLoadUIPrefab is called with that same path string. Requests made without a panel path add a
 * reference that this class never removes.
 */
using System;
using System.Collections.Generic;
using UnityBase;
using UnityEngine;
using UnityEngine.U2D;
using UnityEngine.UI;
using UnityBase.Res;
using Game.Res;

/// <summary>
///  加载ui资源
/// </summary>
public class UIResouse
{
    //面板加载的其他需依赖的要添加、移除引用计数资源
    private static Dictionary<string, List<string>> panelDependElse = new Dictionary<string, List<string>>();

    //加载ui prefab
    public static GameObject LoadUIPrefab(string path)
    {
        if (string.IsNullOrEmpty(path))
        {
            return null;
        }

        GameObject prefab = null;

        // The path is lowercased before lookup, so callers may pass mixed case.
        var abData = GI.resMgr.Load<AbData>(path.ToLower(), null, true);
        abData.AddResRefer();
        string[] depends = GI.resMgr.GetDepends(abData);
        if (depends != null)
        {
            for (int i = 0; i < depends.Length; i++)
            {
                GI.resMgr.GetResData(depends[i]).AddResRefer();
            }
        }
        prefab = abData.GetSubObj<GameObject>();
        if (prefab == null)
        {
            GI.LogError("找不到面板UI Prefab:" + path);
            return null;
        }

        // Returns a new instance of the prefab, not the loaded asset itself.
        return GameObject.Instantiate(prefab);
    }


    //卸载ui prefab
    public static void UnLoadUIPrefab(string path)
    {
        if (string.IsNullOrEmpty(path))
        {
            return;
        }

        GI.resMgr.GetResData(path.ToLower()).RemoveResRefer();
        // The dependency list is read from the same lowercased key, so the removals mirror the
        // additions made in LoadUIPrefab.
        string[] depends = GI.resMgr.GetDepends(GI.resMgr.GetResData(path.ToLower()));
        if (depends != null)
        {
            for (int i = 0; i < depends.Length; i++)
            {
                GI.resMgr.GetResData(depends[i]).RemoveResRefer();
            }
        }

        List<string> list = null;
        // This lookup uses path exactly as given, not lowercased, so it only finds entries whose
        // panelPath string matches it exactly.
        if (panelDependElse.TryGetValue(path, out list))
        {
            for (int i = 0; i < list.Count; i++)
            {
                GI.resMgr.GetResData(list[i]).RemoveResRefer();
            }
            panelDependElse.Remove(path);
        }
    }


    //异步加载ui图集中的图片,需要记录并处理引用关系
    public static void GetAtlasSprite(string atlasName, string spriteName, string panelPath, Action<SpriteAtlas> endFunc)
    {
        if (string.IsNullOrEmpty(atlasName) || string.IsNullOrEmpty(spriteName))
        {
            return;
        }

        SpriteAtlas atlas = null;
        string path = "UI/SpriteAtlas/" + atlasName;
        path = path.ToLower();

        // The callback hands endFunc the whole atlas when the bundle is ready; spriteName is only
        // checked for being non-empty.
        var abData = GI.resMgr.Load<AbData>(path, (ResData resData) =>
        {
            atlas = ((AbData)resData).GetSubObj<SpriteAtlas>();
            endFunc(atlas);
        }, false);

        if (!string.IsNullOrEmpty(panelPath))
        {
            List<string> list = null;
            if (panelDependElse.TryGetValue(panelPath, out list))
            {
                // A repeated request for the same atlas by the same panel adds no second
                // reference, so the single removal at unload balances it.
                if (!list.Contains(path))
                {
                    list.Add(path);
                    abData.AddResRefer();
                }
            }
            else
            {
                list = new List<string>();
                list.Add(path);
                panelDependElse[panelPath] = list;
                abData.AddResRefer();
            }
        }
        else
        {
            abData.AddResRefer();
        }
    }

    //异步加载texture,需要记录并处理引用关系
    public static void GetAtlasTexture(string texName, string panelPath, Action<Texture2D> endFunc)
    {
        if (string.IsNullOrEmpty(texName))
        {
            return;
        }

        Texture2D tex = null;
        string texpath = "UI/Texture/" + texName;
        // For example, "bg" becomes "UI/Texture/bg.png", while "bg.png" is left as it is.
        if (!texpath.EndsWith(".png"))
        {
            texpath += ".png";
        }

        var node = GI.resMgr.GetAbAssetNode(texpath);

        // When no asset node is found for the path, nothing is loaded or counted and endFunc is
        // never called.
        if (node != null)
        {
            var abData = GI.resMgr.Load<AbData>(node.bundleUrl, (ResData resData) =>
            {
                tex = ((AbData)resData).GetSubObj<Texture2D>(node.assetName);
                endFunc(tex);
            }, false);

            if (!string.IsNullOrEmpty(panelPath))
            {
                List<string> list = null;
                if (panelDependElse.TryGetValue(panelPath, out list))
                {

                    // Entries are keyed by bundle URL, so several textures from one bundle count
                    // only once per panel.
                    if (!list.Contains(node.bundleUrl))
                    {
                        list.Add(node.bundleUrl);
                        abData.AddResRefer();
                    }
                }
                else
                {
                    list = new List<string>();
                    list.Add(node.bundleUrl);
                    panelDependElse[panelPath] = list;
                    abData.AddResRefer();
                }
            }
            else
            {
                abData.AddResRefer();
            }
        }
    }
}
