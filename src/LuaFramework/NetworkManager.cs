using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System;
using System.Collections.Generic;
#if UNITY_5
using UnityEngine.SceneManagement;
#endif

namespace LuaFramework {
    public class NetworkManager : Manager {
        private SocketClient socket; //Socket服务器
		private bool TimeStart = false;
		private string RefInfo = string.Empty;

		private static readonly System.Object m_lockObject = new System.Object();
		private static Queue<KeyValuePair<int, ByteBuffer>> mEvents = new Queue<KeyValuePair<int, ByteBuffer>>();

		public NetworkManager()
        {
        }
        
        SocketClient SocketClient
        {
            get {
                if (socket == null) {
                    socket = new SocketClient();
                }
                return socket;
            }
        }
       
        /// <summary>
        /// 设置服务器地址和端口
        /// </summary>
        public string SvrInfo
        {
            set {
                this.SocketClient.SvrInfo = value;
            }
        }
		public void onRefConnect(string info)
        {

			RefInfo = info;
			this.SocketClient.OnRemove();
        }
		protected void onAutoConnect()
		{
			if (!this.SocketClient.isDisconnect)
				return;
			lock (m_lockObject) {
				mEvents.Clear();
			}
			this.SocketClient.SvrInfo = RefInfo;
			RefInfo = string.Empty;
			this.SocketClient.OnRegister();
			this.SocketClient.SendConnect ();
			TimeStart = true;
        }
        void Awake()
        {
            Init();
		}

        void Init() {
            // 注册服务器的连接事件
			this.SocketClient.OnRegister();
        }
        /// <summary>
        /// 初始化游戏管理器
        /// </summary>
        public void OnInit() {
            CallMethod("Start");
        }
        /// <summary>
        /// 关闭服务器
        /// </summary>
        public void Unload() {
            this.SocketClient.OnRemove();
            CallMethod("Unload");
        }
        public void SendMessageCommand(string message, object body = null)
        {
            facade.SendMessageCommand(message,body);
        }
        public object[] CallMethod(string func, params object[] args) {
            return Util.CallMethod("Network", func, args);
        }

		public static void AddEvent(int _event, ByteBuffer data) {
			lock (m_lockObject) {
				mEvents.Enqueue(new KeyValuePair<int, ByteBuffer>(_event, data));
			}
		}

		/// <summary>
		/// 交给Command，这里不想处理任何事件
		/// </summary>
		void Update()
		{
			lock (m_lockObject)
			{
				if (mEvents.Count > 0)
				{
					while (mEvents.Count > 0)
					{
						KeyValuePair<int, ByteBuffer> _event = mEvents.Dequeue();

						switch (_event.Key)
						{
							case 101:
							case 102:
							case 103:
								facade.SendMessageCommand("DispatchMessage", _event);
								break;
							case 104:
								byte[] recive = _event.Value.ToBytes();
								try
								{
									List<object> objs = Cmd.CreateFun(recive);

									if (this.SocketClient.LoginSt == DisType.HandsHaked)
									{
										if (objs[0].ToString() == "GOODLUCK")
										{
											this.SocketClient.LoginSt = DisType.Link;
										}
									}
									else if (objs.Count == 3 && this.SocketClient.LoginSt == DisType.Link)
									{
										object[] args = Cmd.CreateArgs(recive, (int)objs[1], (int)objs[2], recive.Length);
										if (objs[0].ToString() == "PING")
										{
											this.SocketClient.SessionSend(Cmd.CreateCmd(true, "PING"));
										}
										CallMethod(objs[0].ToString(), args);
									}
								}
								catch (Exception ex)
								{
									Debug.LogError("server call fun error:" + ex.Message);
								}
								break;
						}
					}
				}

				if (TimeStart)
				{
					CallMethod("TimerUpdate");

				}
			}
			if (RefInfo != string.Empty)
				onAutoConnect();
		}
        /// <summary>
        /// 连接服务器
        /// </summary>
        public void SendConnect() {
            this.SocketClient.SendConnect();
        }
        /// <summary>
		/// 向Socket发送信息
        /// </summary>
		public void TosServer(byte[] bytedata)
        {
			this.SocketClient.SessionSend(bytedata);
        }

		public byte[] CreateCmd(bool toInit, params object[] args)
        {
            return Cmd.CreateCmd(toInit, args);
        }

        public ArrayList OnArgs(byte[] data, int index, int length)
        {
            return Cmd.OnArgs(data, index, length);
        }

        void OnDestroy() {
            this.SocketClient.OnRemove();
            Debug.Log("~NetworkManager was destroy");
        }
    }
}
