/*
 * Moves this object's vertical scale like a blind, and P toggles fenster. At 0 the y scale grows
 * until it reaches 1, and at 1 it shrinks down to 0.02, one step per frame.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class BudeRollo : MonoBehaviour
{
    public int fenster;

    public virtual void Update()
    {
        if (Input.GetKeyDown("p"))
        {
            if (fenster == 0)
            {
                fenster = 1;
            }
            else
            {
                fenster = 0;
            }
        }
        float num;
        Vector3 vector;
        if (fenster == 0)
        {
            if (!(transform.localScale.y >= 1))
            {
                // The step is 0.05 × Time.maximumDeltaTime, a fixed cap rather than this frame's
                // time, so speed follows frame rate. Nothing clamps here, so y can end slightly
                // above 1.
                num = transform.localScale.y + 0.05f * Time.maximumDeltaTime;
                vector = transform.localScale;
                vector.y = num;
                transform.localScale = vector;
            }
        }
        float num3;
        Vector3 vector3;
        if (fenster == 1)
        {
            if (!(transform.localScale.y <= 0.02f))
            {
                num3 = transform.localScale.y - 0.05f * Time.maximumDeltaTime;
                vector3 = transform.localScale;
                vector3.y = num3;
                transform.localScale = vector3;
            }
            // Clamps after the subtraction. With a step of 0.0167, y = 0.03 becomes 0.0133 and is
            // set back to 0.02.
            if (!(transform.localScale.y >= 0.02f))
            {
                var num5 = 0.02f;
                var vector5 = transform.localScale;
                vector5.y = num5;
                transform.localScale = vector5;
            }
        }
    }

    public virtual void Main()
    {
    }
}
