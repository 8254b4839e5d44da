using UnityEngine;



public class MainCanvas : MonoBehaviour
{


    // Use this for initialization
    void Start()
    {
        //获得当前分辨率的宽和高
        float fWidth = 1920;//期待的宽
        float fHeigh = 1080;//期待的高

        float fNoneWidth = 0;//实际宽比值
        float fNoneheight = 0;//实际长比值
        float fNoneBiLi = 0;

        fNoneWidth = Screen.width;//获得当前宽
        fNoneheight = Screen.height;//获得当前高
        //获得canvas比例
        float fCanvasScalor = fWidth / fHeigh;
        //获得实际屏幕比例
        float fScreenScalor = fNoneWidth / fNoneheight;
        //计算比例差值
        if (fScreenScalor < fCanvasScalor)
        {
            fNoneBiLi = fCanvasScalor / fScreenScalor;
        }

        UnityEngine.UI.CanvasScaler mycan = this.transform.GetComponent<UnityEngine.UI.CanvasScaler>();
        // fNoneBiLi stays 0 unless the screen is narrower than 16:9, e.g. 1024x768 gives 1.78/1.33
        // ≈ 1.33. Wider or equal screens match height, narrower ones match width.
        if (fNoneBiLi == 0)
        {
            mycan.matchWidthOrHeight = 1;
        }
        else
        {
            mycan.matchWidthOrHeight = 0;
        }


    }


    // Update is called once per frame
    void Update()
    {

    }
}
