/*
 * Holds two assignable textures and a fixed URL string, and Start does nothing.
 */
using UnityEngine;

public class TowCode : MonoBehaviour
{
    public Texture2D encoded;

    public Texture2D encoded1;

    //支付的账号和信息
    private string url = "weixin://wxpay/bizpayurl?pr=PLACEHOLDER";

    void Start()
    {
    }
}
