/*
 * Loads images, local files and HTTP data, and posts bytes, for Lua callers. Each public method
 * starts a coroutine that waits on a WWW request, then calls either the error or the complete Lua
 * function once, in the frame the request finishes. When pcaller is not null, it is put first in
 * the callback arguments, so Lua can route the call to an object method. The error callback never
 * gets the WWW error text.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using LuaInterface;

public class DownLoadCon : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    public void DownLoadImg(string path, object pcaller, LuaFunction complete, LuaFunction error)
    {
      StartCoroutine(WWWTexture(path,pcaller, complete,error));
    }

	/// <summary>
	/// On success, complete gets the WWW object itself plus the path, not a texture, so Lua reads
	/// what it needs from it.
	/// </summary>
	private IEnumerator WWWTexture(string path, object pcaller,LuaFunction complete,LuaFunction error)
	{
		WWW www = new WWW(path);
		yield return www;
		if (www.error != null)
		{
			if (pcaller != null)
			{
				error.LazyCall(new object[] { pcaller, null});
			}else{
				error.LazyCall(null);
			}
			  
		}
		else
		{
			if (pcaller != null)
			{
				complete.LazyCall(new object[] { pcaller, www,path});
			}else{
				complete.LazyCall(new object[] {  www,path});
			}
		   
		}
	}

  public  void StarDownLoad(string path,object pcaller,LuaFunction complete,LuaFunction error)
    {
        StartCoroutine(WWWPNG(path,pcaller,complete,error));
    }
    private IEnumerator WWWPNG(string path, object pcaller,LuaFunction complete,LuaFunction error)
    {
        WWW www = new WWW("file:///"+ path);
        yield return www;
        if (www.error != null)
        {
			if (pcaller != null)
			{
				error.LazyCall(new object[] { pcaller, null});
			}else{
				error.LazyCall(null);
			}
        }
        else
        {
            Texture2D texture = www.texture;
            byte[] bytes;
            // The match is case-sensitive and may fall anywhere in the path, so "a.jpg.png" is
            // encoded as JPG and "a.JPG" as PNG.
            if (path.IndexOf(".jpg") != -1)
                bytes = texture.EncodeToJPG();
            else
                bytes = texture.EncodeToPNG();
            // The texture is destroyed after encoding, and the callback keeps only the encoded
            // byte array.
            Destroy(texture);
			if (pcaller != null)
			{
				complete.LazyCall(new object[] { pcaller,bytes,path });
			}else{
				complete.LazyCall(new object[] { bytes,path });
			}
        }
    }

    public  void StarLoadFile(string path, object pcaller, LuaFunction complete, LuaFunction error)
    {
        StartCoroutine(WWWFILE(path, pcaller, complete, error));
    }
    private IEnumerator WWWFILE(string path, object pcaller, LuaFunction complete, LuaFunction error)
    {
        WWW www = new WWW("file:///" + path);
        yield return www;
        if (www.error != null)
        {
            if (pcaller != null)
            {
                error.LazyCall(new object[] { pcaller, null });
            }
            else
            {
                error.LazyCall(null);
            }
        }
        else
        {
            if (pcaller != null)
            {
                complete.LazyCall(new object[] { pcaller, www.bytes, path });
            }
            else
            {
                complete.LazyCall(new object[] { www.bytes, path });
            }
        }
        www.Dispose();
    }     

    public void StarLoadHttpFile(string path, object pcaller, LuaFunction complete, LuaFunction error)
    {
        StartCoroutine(WWWHttpFILE(path, pcaller, complete, error));
    }

    private IEnumerator WWWHttpFILE(string path, object pcaller, LuaFunction complete, LuaFunction error)
    {
        WWW www = new WWW(path);
        yield return www;
        // A request that is still not done after the yield is reported through the same error
        // callback as a failed one.
        if (www.isDone)
        {
            if (www.error == null)
            {
                if (pcaller != null)
                {
                    complete.LazyCall(new object[] { pcaller, www.bytes, path });
                }
                else
                {
                    complete.LazyCall(new object[] { www.bytes, path });
                }
            }
            else
            {
                if (pcaller != null)
                {
                    error.LazyCall(new object[] { pcaller, null });
                }
                else
                {
                    error.LazyCall(null);
                }
            }
        }
        else
        {
            if (pcaller != null)
            {
                error.LazyCall(new object[] { pcaller, null });
            }
            else
            {
                error.LazyCall(null);
            }
        }
    }

    /// <summary>
    /// Every post goes out as raw octet-stream. There is no pcaller here, so the callbacks get no
    /// caller argument.
    /// </summary>
    public void PostData(string url, byte[] postdata, LuaFunction complete, LuaFunction error)
    {
        Dictionary<string, string> mydic = new Dictionary<string, string>();
        mydic.Add("Content-Type", "application/octet-stream");
        StartCoroutine(PostIe(url, postdata, mydic, complete, error));
    }
    private IEnumerator PostIe(string url, byte[] postdata, Dictionary<string, string> header, LuaFunction complete, LuaFunction error)
    {
        WWW www = new WWW(url, postdata,header);
        yield return www;

        if(www.error != null)
        {
            error.LazyCall(null);
        }
        else
        {
            complete.LazyCall(new object[] { www.text });
        }
    }
}
