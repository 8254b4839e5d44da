using UnityEngine;
using LuaInterface;

public class EnterClick : MonoBehaviour {
	//lua function
	LuaFunction onCallLua = null;
	object pCaller = null;
	//回调函数
	public void onInitCall(object caller,LuaFunction calllua){
		pCaller = caller;
		onCallLua = calllua;
	}
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Fires once per key press, for both Return and keypad Enter, while this component is
		// enabled.
		if(Input.GetKeyDown(KeyCode.Return)||Input.GetKeyDown(KeyCode.KeypadEnter))
		{
			if(onCallLua!=null){
				if(pCaller!=null)
				{
					// Lua gets (caller) when a caller was set, otherwise no arguments.
					onCallLua.LazyCall(pCaller);
				}else{
					onCallLua.LazyCall();
				}

			}
		}
	}
}
