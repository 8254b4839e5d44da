/*
 * Keeps an array of GameObjects. Reads outside the array's range return null, and writes outside
 * it are ignored, so there are no index exceptions.
 */
using Common;
using UnityEngine;
using UnityEngine.UI;

public class UIGameObjList : MonoBehaviour {
    public GameObject[]     gameobjs = new GameObject[0];
    public string[]         gameobjname = new string[0];

    public UIGameObjList()
    {
    }

    public GameObject Get_GameObj( int nPos )
    {
        if ( nPos < 0 || nPos >= gameobjs.Length )
        {
            return null;
        }
        return gameobjs[nPos];
    }

    public void Set_GameObj(int nPos, GameObject obj )
    {
        if (nPos < 0 || nPos >= gameobjs.Length)
        {
            return;
        }
        gameobjs[nPos] = obj;
    }
}
