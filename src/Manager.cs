/*
 * Empty manager base that adds no behaviour to Base beyond the IManager interface.
 */
using UnityEngine;

public class Manager : Base, IManager
{
    public Manager()
        : base()
    {
    }

    void Start()
    {
    }

    void Update()
    {
    }
}
