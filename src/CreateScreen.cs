using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Common;
using LuaInterface;
using System.IO;

public class CreateScreen : MonoBehaviour {
	/// <summary>
	/// 系统截屏
	/// </summary>
	/// <param name="rect">包围框.</param>
	/// <param name="filename">文件名.</param>
	public void onCreateScreen(Rect rect,string filename)
	{
		StartCoroutine (getScreenTexture (rect,filename));
	}

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	private IEnumerator getScreenTexture(Rect rect,string filename)
	{
		// ReadPixels needs the frame fully rendered, so the capture waits for the end of the
		// frame.
		yield return new WaitForEndOfFrame();
		// The rect size is truncated to whole pixels; RGB24 drops alpha.
		Texture2D screenShot = new Texture2D((int)rect.width,(int)rect.height,TextureFormat.RGB24,false);
		screenShot.ReadPixels(rect,0,0);
		screenShot.Apply();
		byte[] bytes = screenShot.EncodeToPNG(); 
		Destroy(screenShot);
		// Overwrites any existing file at filename.
		File.WriteAllBytes (filename,bytes);
	}
}
