using UnityEngine;
using UnityEngine.UI;
using LuaInterface;

public class YouMeCallBack : MonoBehaviour{
	/// <summary>
	/// Passed back to Lua as the first argument of every event callback.
	/// </summary>
	private object Pcaller;
	private LuaFunction CallLuaFun;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	//设置一下回调
	public void onSetCallBack(object pcaller,LuaFunction callback)
	{
		Pcaller = pcaller;
		CallLuaFun = callback;
	}
	//退出处理
	void OnApplicationQuit()  
	{  
		// Releases the voice SDK when the application exits.
		YouMe.YouMeVoiceAPI.GetInstance().UnInit();
	}
	//事件通知消息格式  事件类型，错误码
	void OnEvent(string strParam){
		//拆分参数
		string[] param = strParam.Split(',');
		if(param == null)
		{
			return;
		}
		//事件类型
		YouMe.YouMeEvent eventType = (YouMe.YouMeEvent)int.Parse(param[0]);
		//错误码
		YouMe.YouMeErrorCode error = (YouMe.YouMeErrorCode)int.Parse(param[1]);
		//参数处理
		if (this.CallLuaFun != null)
		{
			// Lua is called before the switch, so it sees every event, including unlisted ones, as
			// (caller, event type int, error code int).
			CallLuaFun.LazyCall(new object[]{Pcaller,int.Parse(param[0]),int.Parse(param[1])});//事件类型,错误码
		}
		switch (eventType)
		{
			case YouMe.YouMeEvent.YOUME_EVENT_INIT_OK: //初始化成功
				break;
			case YouMe.YouMeEvent.YOUME_EVENT_INIT_FAILED: //初始化失败
				break;
			case YouMe.YouMeEvent.YOUME_EVENT_JOIN_OK:  //进入房间成功
				break;
			case YouMe.YouMeEvent.YOUME_EVENT_LEAVED_ALL: //离开房间成功
				break;
			default:
				break;
		}
	}
}
