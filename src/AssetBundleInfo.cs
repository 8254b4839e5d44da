/*
 * Holds one loaded bundle, or the WWW request instead when the requested type is RawImage, with
 * that type and a reference count starting at zero.
 */
using UnityEngine;

/// <summary>
/// AssetBundle内存镜像
/// </summary>
public class AssetBundleInfo
{
    public AssetBundle m_AssetBundle;
    public WWW m_Www;
    public int m_ReferencedCount;
    public System.Type m_type;

    public AssetBundleInfo(AssetBundle assetBundle, System.Type type = null , WWW pwww = null)
    {
        m_type = type;
        if (type == typeof(UnityEngine.UI.RawImage))
           this.m_Www = pwww;
        else
           this.m_AssetBundle = assetBundle;

        m_ReferencedCount = 0;
    }
};
