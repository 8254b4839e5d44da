/*
 * Runs a local HTTP listener on a background thread and drives DownLoadCon's HTTP, local-file and
 * POST loaders, pumping player-loop frames until a recorded Lua callback logs something. The
 * server answers /img.png with a small PNG and /post with an echo of the method, body and content
 * type. Any other path gets an empty 404. Test.bytes wraps a recorder so that the next-to-last
 * argument, a byte string, is logged as its first three byte values and its length. This keeps the
 * expected logs short and exact.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using UnityEngine;
using Xunit;

public class DownLoadConTests : IDisposable
{
    const string TestLua = @"
function Test.bytes(name)
    return function(...)
        local a = table.pack(...)
        local b = a[a.n - 1]
        a[a.n - 1] = table.concat({ string.byte(b, 1, 3) }, ' ') .. ' #' .. #b
        Test.record(name)(table.unpack(a, 1, a.n))
    end
end
function Test.count() return #Test.log end";

    /// <summary>
    /// Encoded from a 3x2 RGBA texture; it is served over HTTP and written to temporary files, and
    /// its length appears in the expected logs.
    /// </summary>
    static readonly byte[] Png = new Texture2D(3, 2, TextureFormat.RGBA32, false).EncodeToPNG();
    readonly HttpListener listener = new HttpListener();
    readonly string url;
    readonly DownLoadCon con;
    readonly LuaInterface.LuaFunction fail;

    public DownLoadConTests()
    {
        // Binding port 0 lets the system pick a free port; the port is read and the socket stopped
        // so the HttpListener prefix can use it.
        TcpListener free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        url = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port + "/";
        free.Stop();
        listener.Prefixes.Add(url);
        listener.Start();
        new Thread(Serve) { IsBackground = true }.Start();
        Scene.Start(TestLua);
        con = new GameObject("Loader").AddComponent<DownLoadCon>();
        fail = Scene.Record("fail");
    }

    /// <summary>
    /// GetContext blocks until a request arrives. Once Dispose closes the listener, it throws
    /// HttpListenerException and the thread ends.
    /// </summary>
    void Serve()
    {
        while (listener.IsListening)
        {
            HttpListenerContext c;
            try
            {
                c = listener.GetContext();
            }
            catch (HttpListenerException)
            {
                return;
            }
            // The whole request body is read first so that the /post reply can echo it back.
            string body = new StreamReader(c.Request.InputStream).ReadToEnd();
            byte[] reply = c.Request.Url.AbsolutePath switch
            {
                "/img.png" => Png,
                "/post" => Encoding.UTF8.GetBytes(c.Request.HttpMethod + " " + body + " " + c.Request.ContentType),
                _ => null,
            };
            // A null reply marks an unknown path, which is answered as a 404 with an empty body so
            // that the loaders take their failure path.
            c.Response.StatusCode = reply is null ? 404 : 200;
            c.Response.OutputStream.Write(reply ?? Array.Empty<byte>());
            c.Response.Close();
        }
    }

    public void Dispose()
    {
        listener.Close();
    }

    /// <summary>
    /// Runs one frame every 5 ms until the Lua log holds at least one entry or 5 seconds pass, then
    /// takes and clears the log; on timeout it returns whatever was logged, possibly nothing.
    /// </summary>
    static string Wait()
    {
        Stopwatch watch = Stopwatch.StartNew();
        while (Convert.ToInt32(Scene.Call("count")[0]) == 0 && watch.ElapsedMilliseconds < 5000)
        {
            PlayerLoop.RunFrame();
            Thread.Sleep(5);
        }
        return Scene.Log();
    }

    static LuaInterface.LuaFunction Bytes(string name)
    {
        return (LuaInterface.LuaFunction)Scene.Call("bytes", name)[0];
    }

    [Fact]
    public void HttpDownloadsAndPostReachLua()
    {
        con.DownLoadImg(url + "img.png", "me", Scene.Record("img"), fail);
        Assert.Equal("img(me, UnityEngine.WWW, " + url + "img.png)", Wait());
        con.StarLoadHttpFile(url + "img.png", null, Bytes("file"), fail);
        // The PNG signature begins 137 80 78. With a null caller, the log shows only the bytes and
        // the URL.
        Assert.Equal("file(137 80 78 #" + Png.Length + ", " + url + "img.png)", Wait());
        con.PostData(url + "post", Encoding.UTF8.GetBytes("hé 你好"), Scene.Record("post"), fail);
        Assert.Equal("post(POST hé 你好 application/octet-stream)", Wait());
    }

    [Fact]
    public void LocalFilesGiveReencodedImagesOrRawBytes()
    {
        string dir = Directory.CreateTempSubdirectory("load").FullName;
        string png = Path.Combine(dir, "a.png");
        string jpg = Path.Combine(dir, "b.jpg");
        File.WriteAllBytes(png, Png);
        File.WriteAllBytes(jpg, Png);
        con.StarDownLoad(png, "me", Bytes("png"), fail);
        Assert.StartsWith("png(me, 137 80 78 #", Wait());
        con.StarDownLoad(jpg, null, Bytes("jpg"), fail);
        // The .jpg name makes StarDownLoad hand back JPEG bytes (start marker 255 216 255), even
        // though the file holds PNG data.
        Assert.StartsWith("jpg(255 216 255 #", Wait());
        File.WriteAllBytes(png, new byte[] { 7, 0, 9, 4 });
        con.StarLoadFile(png, "me", Bytes("raw"), fail);
        // StarLoadFile passes the file's bytes through unchanged, here four bytes, followed by the
        // path.
        Assert.Equal("raw(me, 7 0 9 #4, " + png + ")", Wait());
    }

    [Fact]
    public void FailuresReachErrorWithTheCallerOrNoArguments()
    {
        string missing = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
        // Error callbacks get the caller and nil when a caller was given, and no arguments when it
        // was null or the call takes no caller.
        con.DownLoadImg(url + "none", "me", fail, fail);
        Assert.Equal("fail(me, nil)", Wait());
        con.StarLoadHttpFile(url + "none", null, fail, fail);
        Assert.Equal("fail()", Wait());
        con.StarDownLoad(missing, null, fail, fail);
        Assert.Equal("fail()", Wait());
        con.StarLoadFile(missing, "me", fail, fail);
        Assert.Equal("fail(me, nil)", Wait());
        con.PostData(url + "none", new byte[1], fail, fail);
        Assert.Equal("fail()", Wait());
    }
}
