using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// Loads the bundles of one resource group once each and hands out the assets named in them.
/// </summary>
public class ResourceManager
{
    private readonly string groupPath;
    private readonly Dictionary<string, AssetBundleInfo> bundles = new Dictionary<string, AssetBundleInfo>();

    public ResourceManager(string path)
    {
        groupPath = path;
    }

    public void LoadPrefab(string abName, string assetName, Action<UnityEngine.Object[]> func)
    {
        LoadPrefab(abName, new string[] { assetName }, func);
    }

    /// <summary>
    /// Calls func with one entry for each name asked for, in order: the asset, or null where the
    /// bundle has none; empty when the bundle can't be loaded.
    /// </summary>
    public void LoadPrefab(string abName, string[] assetNames, Action<UnityEngine.Object[]> func)
    {
        List<UnityEngine.Object> result = new List<UnityEngine.Object>();
        AssetBundleInfo bundleInfo;
        if (!bundles.TryGetValue(abName, out bundleInfo))
        {
            AssetBundle bundle = AssetBundle.LoadFromFile(Path.Combine(groupPath, abName));
            if (bundle != null)
            {
                bundleInfo = new AssetBundleInfo(bundle);
                bundles.Add(abName, bundleInfo);
            }
        }
        if (bundleInfo != null)
        {
            bundleInfo.m_ReferencedCount++;
            foreach (string assetName in assetNames)
            {
                UnityEngine.Object asset = bundleInfo.m_AssetBundle.LoadAsset(assetName);
                result.Add(asset);
            }
        }
        if (func != null) func(result.ToArray());
    }
}
