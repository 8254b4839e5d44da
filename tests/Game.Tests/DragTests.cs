/*
 * Checks that UIDragResizeByMocha reports begin, drag and end to three Lua callbacks, the drag
 * call carrying positions, transforms and sizes in a fixed order. It also checks that
 * RotationModel turns its model about Y by the drag delta. A Root, Parent and Image hierarchy with
 * distinct offsets makes local and world values differ in the log.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

public class DragTests
{
    [Fact]
    public void DragPhasesReachLuaWithTheDragValuesInOrder()
    {
        Scene.Start();
        GameObject parent = new GameObject("Parent");
        parent.transform.SetParent(new GameObject("Root").transform);
        parent.transform.parent.localPosition = new Vector3(1000, 0, 0);
        parent.transform.localPosition = new Vector3(100, 50, 5);
        GameObject image = new GameObject("Image");
        image.transform.SetParent(parent.transform);
        image.transform.localPosition = new Vector3(10, 20, 0);
        ((RectTransform)image.transform).sizeDelta = new Vector2(200, 100);
        UIDragResizeByMocha drag = image.AddComponent<UIDragResizeByMocha>();
        drag.onSetCallPos(Scene.Record("begin"), Scene.Record("drag"), Scene.Record("end"), "me");
        // The begin position (300, 200) and the later pointer and mouse position (320, 210) both
        // show up among the drag arguments.
        drag.OnBeginDrag(new PointerEventData { position = new Vector2(300, 200) });
        Input.mousePosition = new Vector3(320, 210, 0);
        drag.OnDrag(new PointerEventData { position = new Vector2(320, 210) });
        drag.OnEndDrag(new PointerEventData());
        // Worked values: the Image's world position is 1000 + 100 + 10 = 1110, 0 + 50 + 20 = 70, z
        // 5. The last vector is that x and y minus the begin position: 1110 - 300 = 810 and 70 -
        // 200 = -130. End receives the Parent transform.
        Assert.Equal("begin() drag((100.0, 50.0, 5.0), (1110.0, 70.0, 5.0), (320.0, 210.0, 0.0), (300.0, 200.0, 0.0), "
            + "Image (UnityEngine.RectTransform), Parent (UnityEngine.RectTransform), (320.0, 210.0, 5.0), "
            + "Image (UnityEngine.RectTransform), 200.0, 100.0, (810.0, -130.0, 0.0)) "
            + "end(Parent (UnityEngine.RectTransform))", Scene.Log());
    }

    [Fact]
    public void RightwardDragTurnsTheModelAboutTheParentY()
    {
        // The loop is reset and a frame runs so the model's start-up code has run before the drag
        // arrives.
        PlayerLoop.Quit();
        RotationModel model = new GameObject("Model").AddComponent<RotationModel>();
        model.transform.localRotation = Quaternion.Euler(30, 0, 0);
        PlayerLoop.RunFrame();
        model.OnDrag(new PointerEventData { delta = new Vector2(10, 0) });
        Vector3 euler = model.transform.localRotation.eulerAngles;
        Assert.Equal(30f, euler.x, 3);
        // A 10-pixel rightward delta turns the model by -5 degrees about Y, giving 355, while the
        // 30-degree X tilt stays unchanged.
        Assert.Equal(355f, euler.y, 3);
        Assert.Equal(0f, euler.z, 3);
    }
}
