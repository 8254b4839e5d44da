/*
 * Sets this object's draw order, either through its own Canvas or through every Renderer beneath
 * it. Setting isUpdata applies the order again on the next frame and then clears the flag.
 */
using UnityEngine;

public class UIDepth : MonoBehaviour
{
    public int order;
    public bool isUpdata = false;
    public bool isUI = true;

    void Start()
    {
        ChangeDepth();
    }

    // Update is called once per frame
    void Update()
    {
        if (!isUpdata)
        {
            return;
        }

        ChangeDepth();

        isUpdata = false;
    }

    /// <summary>
    /// 设置层级
    /// </summary>
    public void SetUIDepth(int nOrder, bool IsUI = true)
    {
        order = nOrder;
        isUI = IsUI;
        ChangeDepth();
    }

    void ChangeDepth()
    {
        if (isUI)
        {
            Canvas canvas = GetComponent<Canvas>();
            if (canvas == null)
            {
                canvas = gameObject.AddComponent<Canvas>();
            }
            // Without overrideSorting, a nested Canvas follows its parent's order, and
            // sortingOrder has no effect.
            canvas.overrideSorting = true;
            canvas.sortingOrder = order;
        }
        else
        {
            // Includes renderers on this object as well as on its children.
            Renderer[] renderers = GetComponentsInChildren<Renderer>();
            foreach (Renderer renderer in renderers)
            {
                renderer.sortingOrder = order;
            }
        }
    }
}
