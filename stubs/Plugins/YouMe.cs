// Stand-in for the YouMe voice SDK, written for this project because the SDK can't be had here.
// There is no voice service: UnInit only ends the stand-in's session and says so on the console.
// The SDK reaches YouMeCallBack.OnEvent through GameObject.SendMessage("OnEvent", "type,code").
using System;

namespace YouMe
{
    public enum YouMeEvent
    {
        YOUME_EVENT_INIT_OK = 0,
        YOUME_EVENT_INIT_FAILED = 1,
        YOUME_EVENT_JOIN_OK = 2,
        YOUME_EVENT_LEAVED_ALL = 5,
    }

    public enum YouMeErrorCode
    {
        YOUME_SUCCESS = 0,
    }

    public class YouMeVoiceAPI
    {
        static readonly YouMeVoiceAPI instance = new YouMeVoiceAPI();

        public class YoumePcmCallbackData
        {
        }

        public static YouMeVoiceAPI GetInstance()
        {
            return instance;
        }

        public YouMeErrorCode UnInit()
        {
            Console.WriteLine("YouMe UnInit");
            return YouMeErrorCode.YOUME_SUCCESS;
        }
    }
}
