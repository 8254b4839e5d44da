// Stand-in for the Unity engine (part 8: textures and asset bundles), written for this project
// because Unity can't be had here.
using System.Collections.Generic;
using System.IO;
using StbImageWriteSharp;

namespace UnityEngine
{
    public enum TextureFormat
    {
        Alpha8 = 1, RGB24 = 3, RGBA32 = 4, ARGB32 = 5
    }

    public class Texture2D : Object
    {
        // RGBA, four bytes a pixel, top row first.
        internal byte[] pixels;

        /// <summary>
        /// The format and mipChain arguments are ignored in this stub, which always stores
        /// four-byte RGBA, unlike Unity.
        /// </summary>
        public Texture2D(int width, int height, TextureFormat format, bool mipChain)
        {
            this.width = width;
            this.height = height;
            pixels = new byte[width * height * 4];
        }

        public int width { get; }

        public int height { get; }

        public void ReadPixels(Rect source, int destX, int destY)
        {
            // No renderer: the screen is blank, so every pixel read is opaque black. Texture rows
            // count from the bottom, as in Unity.
            for (int y = destY; y < destY + (int)source.height; y++)
            {
                for (int x = destX; x < destX + (int)source.width; x++)
                {
                    if (x < 0 || y < 0 || x >= width || y >= height)
                    {
                        continue;
                    }
                    int i = ((height - 1 - y) * width + x) * 4;
                    pixels[i] = 0;
                    pixels[i + 1] = 0;
                    pixels[i + 2] = 0;
                    pixels[i + 3] = 255;
                }
            }
        }

        /// <summary>
        /// This stub's Apply does nothing, unlike Unity's, which uploads the changed pixels to the
        /// GPU.
        /// </summary>
        public void Apply()
        {
        }

        public byte[] EncodeToPNG()
        {
            using MemoryStream stream = new MemoryStream();
            new ImageWriter().WritePng(pixels, width, height, ColorComponents.RedGreenBlueAlpha, stream);
            return stream.ToArray();
        }

        public byte[] EncodeToJPG()
        {
            using MemoryStream stream = new MemoryStream();
            new ImageWriter().WriteJpg(pixels, width, height, ColorComponents.RedGreenBlueAlpha, stream, 75);
            return stream.ToArray();
        }
    }

    public class AssetBundle : Object
    {
        // Listed asset names; the placeholder object is made on first load.
        readonly Dictionary<string, GameObject> assets = new Dictionary<string, GameObject>();

        /// <summary>
        /// This stub reads the file as text, one asset name a line, unlike Unity, which loads a
        /// built bundle.
        /// </summary>
        public static AssetBundle LoadFromFile(string path)
        {
            if (!File.Exists(path))
            {
                Debug.LogWarning("AssetBundle.LoadFromFile: no bundle at " + path);
                return null;
            }
            AssetBundle bundle = new AssetBundle();
            bundle.name = Path.GetFileName(path);
            foreach (string line in File.ReadAllLines(path))
            {
                string assetName = line.Trim();
                if (assetName.Length > 0)
                {
                    bundle.assets[assetName] = null;
                }
            }
            return bundle;
        }

        public Object LoadAsset(string name)
        {
            if (name is null || !assets.TryGetValue(name, out GameObject asset))
            {
                return null;
            }
            if (asset is null)
            {
                asset = new GameObject(name, false);
                assets[name] = asset;
            }
            return asset;
        }
    }
}
