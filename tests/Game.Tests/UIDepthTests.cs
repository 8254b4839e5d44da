/*
 * Checks UIDepth in two modes. In UI mode it adds a Canvas with overrideSorting and applies the
 * order on the first frame. Later order changes wait until isUpdata is set, which is cleared after
 * one reapply, while SetUIDepth applies at once and reuses the Canvas. In non-UI mode every
 * Renderer in the hierarchy gets the order and no Canvas is added.
 */
using UnityEngine;
using Xunit;

public class UIDepthTests
{
    [Fact]
    public void UIModeOverridesTheCanvasSortingAndIsUpdataReappliesOnce()
    {
        PlayerLoop.Quit();
        UIDepth depth = new GameObject("Panel").AddComponent<UIDepth>();
        depth.order = 5;
        PlayerLoop.RunFrame();
        Canvas canvas = depth.GetComponent<Canvas>();
        Assert.True(canvas.overrideSorting);
        Assert.Equal(5, canvas.sortingOrder);
        depth.order = 6;
        PlayerLoop.RunFrame();
        // Changing order alone has no effect; the canvas keeps 5.
        Assert.Equal(5, canvas.sortingOrder);
        depth.isUpdata = true;
        PlayerLoop.RunFrame();
        Assert.Equal(6, canvas.sortingOrder);
        // The flag is cleared once order 6 has been applied, so the update happens only once.
        Assert.False(depth.isUpdata);
        depth.SetUIDepth(7);
        Assert.Equal(7, canvas.sortingOrder);
        // Repeated applications leave a single Canvas.
        Assert.Single(depth.GetComponentsInChildren<Canvas>());
    }

    [Fact]
    public void NonUIModeGivesEveryChildRendererTheOrder()
    {
        PlayerLoop.Quit();
        GameObject model = new GameObject("Model");
        GameObject child = new GameObject("Child");
        child.transform.SetParent(model.transform);
        GameObject grandchild = new GameObject("Grandchild");
        grandchild.transform.SetParent(child.transform);
        Renderer[] renderers = { model.AddComponent<Renderer>(), child.AddComponent<Renderer>(), grandchild.AddComponent<Renderer>() };
        UIDepth depth = model.AddComponent<UIDepth>();
        depth.SetUIDepth(3, false);
        // The grandchild's renderer shows that the order reaches the whole hierarchy, not just
        // direct children.
        Assert.All(renderers, r => Assert.Equal(3, r.sortingOrder));
        Assert.Null(depth.GetComponent<Canvas>());
    }
}
