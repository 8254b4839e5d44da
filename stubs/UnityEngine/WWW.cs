// Stand-in for the Unity engine (part 7: WWW downloads over HTTP and from files), written for this
// project because Unity can't be had here.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using StbImageSharp;

namespace UnityEngine
{
    public class WWW : IDisposable
    {
        static readonly HttpClient client = new HttpClient();
        readonly Task task;
        byte[] data;
        string failure;
        Texture2D decoded;

        public WWW(string url)
        {
            task = Task.Run(() => Fetch(url, null, null));
        }

        public WWW(string url, byte[] postData, Dictionary<string, string> headers)
        {
            task = Task.Run(() => Fetch(url, postData ?? Array.Empty<byte>(), headers));
        }

        public bool isDone => task.IsCompleted;

        /// <summary>
        /// Reading error or bytes before the fetch ends blocks the caller until it does, whereas
        /// Unity's WWW returns at once without waiting.
        /// </summary>
        public string error
        {
            get { task.Wait(); return failure; }
        }

        public byte[] bytes
        {
            get { task.Wait(); return data; }
        }

        public string text => bytes is null ? "" : Encoding.UTF8.GetString(bytes);

        public Texture2D texture
        {
            get
            {
                if (decoded is null && bytes != null)
                {
                    try
                    {
                        ImageResult image = ImageResult.FromMemory(data, ColorComponents.RedGreenBlueAlpha);
                        decoded = new Texture2D(image.Width, image.Height, TextureFormat.RGBA32, false);
                        decoded.pixels = image.Data;
                    }
                    catch (Exception ex)
                    {
                        // Data that is not an image leaves texture null here, where Unity gives a
                        // small placeholder texture instead.
                        Debug.LogError("WWW.texture: the data is not an image: " + ex.Message);
                    }
                }
                return decoded;
            }
        }

        /// <summary>
        /// Waits for the fetch to finish rather than aborting it as Unity's Dispose does.
        /// </summary>
        public void Dispose()
        {
            task.Wait();
            data = null;
            decoded = null;
        }

        async Task Fetch(string url, byte[] postData, Dictionary<string, string> headers)
        {
            try
            {
                if (url.StartsWith("file://", StringComparison.OrdinalIgnoreCase))
                {
                    data = await File.ReadAllBytesAsync(LocalPath(url));
                    return;
                }
                HttpMethod method = postData is null ? HttpMethod.Get : HttpMethod.Post;
                using HttpRequestMessage request = new HttpRequestMessage(method, url);
                if (postData != null)
                {
                    request.Content = new ByteArrayContent(postData);
                }
                foreach (KeyValuePair<string, string> header in headers ?? new Dictionary<string, string>())
                {
                    bool contentHeader = header.Key.StartsWith("Content-", StringComparison.OrdinalIgnoreCase);
                    if ((contentHeader || !request.Headers.TryAddWithoutValidation(header.Key, header.Value))
                        && request.Content != null)
                    {
                        request.Content.Headers.Remove(header.Key);
                        request.Content.Headers.TryAddWithoutValidation(header.Key, header.Value);
                    }
                }
                using HttpResponseMessage response = await client.SendAsync(request);
                data = await response.Content.ReadAsByteArrayAsync();
                if (!response.IsSuccessStatusCode)
                {
                    failure = (int)response.StatusCode + " " + response.ReasonPhrase;
                }
            }
            catch (Exception ex)
            {
                failure = ex.Message;
            }
        }

        static string LocalPath(string url)
        {
            string path = url.Substring("file://".Length);
            if (OperatingSystem.IsWindows())
            {
                return path.TrimStart('/');
            }
            while (path.StartsWith("//"))
            {
                path = path.Substring(1);
            }
            return path;
        }
    }
}
