using UnityEngine;
using UnityEngine.UI;
using LuaInterface;
using LuaFramework;

public class ButtonClickCon : MonoBehaviour {
	private Button Btn;
	void Awake()
	{
		// Needs a Button on the same GameObject; the listener is attached once, in Awake.
		Btn = this.gameObject.GetComponent<Button> ();
		Btn.onClick.AddListener(onClickBtn);
	}

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// 点击按钮响应.
	/// </summary>
	void onClickBtn()
	{
		Debug.Log("Button Click");
		// Calls the Lua function Game.ButtonClickCon with the clicked Button as its only argument.
		Util.CallMethod( "Game" , "ButtonClickCon",new object[1]{Btn});
	}
}
