/*
 * Configures the app at launch and then hands control to the facade. Unity calls Awake before
 * Start. Awake keeps this object alive across scene loads and sets run-in-background, frame-rate
 * and screen-sleep options. Start allows only landscape auto-rotation and fits the "Canvas" scaler
 * to the screen shape. Two seconds later it calls AppFacade.StartUp.
 */
using UnityEngine;
using LuaInterface;
using DragonBones;

using UnityEngine.UI;


namespace LuaFramework {
	public class Main : MonoBehaviour {

	    public GameObject LogoBg;
	    public GameObject LogoArmature;
        
        void Start() {
			
	        Screen.orientation = ScreenOrientation.AutoRotation;
	        Screen.autorotateToLandscapeLeft = true;
	        Screen.autorotateToLandscapeRight = true;
	        Screen.autorotateToPortrait = false;
	        Screen.autorotateToPortraitUpsideDown = false;

            CanvasScaler canvasScaler = GameObject.Find("Canvas").GetComponent<CanvasScaler>();
	        float ratio = 0;

	        // The ratio is long side over short side, so it is at least 1. For example, 4:3 gives
	        // 1.33, which sets a 1920x1440 reference. 16:9 gives 1.78, which matches height. 16:10
	        // gives 1.6, which matches width. Only an exact 1.7 reaches the 0.5 blend.
	        if (Application.isMobilePlatform) {
	            if (Screen.width > Screen.height) {
	                ratio = (float) Screen.width/Screen.height;
	            }
	            else {
	                ratio = (float) Screen.height/Screen.width;
	            }

	            if ( ratio < 1.4f) {
	                canvasScaler.referenceResolution = new Vector2(1920, 1440);
	            }
                else if ( ratio > 1.7f )
	            {
	                canvasScaler.matchWidthOrHeight = 1;
	            }
	            else if (ratio < 1.7f) {
	                canvasScaler.matchWidthOrHeight = 0;
	            }
	            else {
                    canvasScaler.matchWidthOrHeight = 0.5f;
	            }
	        }
	        else {
	            // The height is computed in integer arithmetic and truncates. For example,
	            // 1366x768 gives 1920*768/1366 = 1079.
	            canvasScaler.referenceResolution = new Vector2(1920, 1920 * Screen.height / Screen.width);
	        }

            // Invoke finds StartGame by name, so renaming that method breaks startup.
            Invoke("StartGame", 2f);
		}

	    private void _animationEventHandler(string type, DragonBones.EventObject eventObject)
	    {
	        
	    }

	    private void StartGame()
	    {
	        AppFacade.Instance.StartUp();   //启动游戏
	    }

        void Awake() {
			// Start later replaces this fixed orientation with landscape-only auto-rotation.
			Screen.orientation = ScreenOrientation.LandscapeLeft;
            DontDestroyOnLoad(gameObject);  //防止销毁自己
            Application.runInBackground = true;
	        Application.targetFrameRate = AppConst.GameFrameRate;
	        Screen.sleepTimeout = SleepTimeout.NeverSleep;        //保持屏幕常亮
        }
	}
}
