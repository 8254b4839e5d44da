using UnityEngine;

/// <summary>
/// Holds the item-initialising callback type named by DelegateFactory.
/// </summary>
public class Fromcamera : MonoBehaviour
{
    public delegate void OnInitializeItem(GameObject go, int index);
}
