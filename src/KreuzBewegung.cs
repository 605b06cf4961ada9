/*
 * Spins the object around its Y axis by Speed degrees each frame; holding W raises Speed by 0.01
 * up to 6, S lowers it toward 0.
 */
using UnityEngine;
using System;

[System.Serializable]
public class KreuzBewegung : MonoBehaviour
{
    public float Speed;

    public virtual void Update()
    {
        if (Input.GetKey(KeyCode.W))
            if (!(Speed >= 6))
                Speed = Speed + 0.01f;
        if (Input.GetKey(KeyCode.S))
            if (!(Speed <= 0))
                Speed = Speed - 0.01f;
        // The rotation is applied per frame, not per second, so the spin rate depends on the frame
        // rate.
        transform.Rotate(0, Speed, 0);
    }

}
