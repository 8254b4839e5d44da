/*
 * Checks that a UI object list stores and returns items only at indices inside its two-slot array.
 */
using UnityEngine;
using Xunit;

public class UIGameObjListTests
{
    [Fact]
    public void GetAndSetIgnoreIndicesOutsideTheArray()
    {
        PlayerLoop.Quit();
        UIGameObjList list = new GameObject("List").AddComponent<UIGameObjList>();
        list.gameobjs = new GameObject[2];
        GameObject item = new GameObject("Item");
        list.Set_GameObj(1, item);
        // Index 2 equals the array length, so it is one past the end.
        list.Set_GameObj(2, item);
        list.Set_GameObj(-1, item);
        Assert.Same(item, list.Get_GameObj(1));
        Assert.Null(list.Get_GameObj(0));
        Assert.Null(list.Get_GameObj(2));
        Assert.Null(list.Get_GameObj(-1));
        // Out-of-range sets must not resize the array.
        Assert.Equal(2, list.gameobjs.Length);
    }
}
