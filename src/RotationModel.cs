/*
 * Turns the target about its local Y axis as the pointer drags sideways, scaled by speed. With no
 * target assigned, the object turns itself.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class RotationModel : MonoBehaviour, IDragHandler
{
    public Transform target;
    public float speed = 1.0f;
    // Start is called before the first frame update
    void Start()
    {
        if (target == null)
        {
            target = transform;
        }
    }

    public void OnDrag(PointerEventData eventData)
    {
        target.localRotation = Quaternion.Euler(0, -0.5f * eventData.delta.x * speed, 0) * target.localRotation;
    }
}
