/*
 * Gives every subclass a shortcut to the shared AppFacade singleton.
 */
using UnityEngine;

public class Base : MonoBehaviour
{
    protected AppFacade facade
    {
        get { return AppFacade.Instance; }
    }
}
