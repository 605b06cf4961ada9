/*
 * Clicking the object toggles fenster. Update turns the object about its y axis toward 190 degrees
 * in steps of 2 × Time.maximumDeltaTime while fenster is 1. While fenster is 0 it turns back in
 * steps of 1.5 × that, ending at exactly 90.
 */
using System;
using UnityEngine;

[Serializable]
public class TakeOffKasseTür : MonoBehaviour
{
    public int fenster;

    public TakeOffKasseTür()
    {
    }

    public virtual void OnMouseDown()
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

    public virtual void Update()
    {
        float y;
        Vector3 eulerAngles;
        if (fenster == 1 && transform.eulerAngles.y < 190)
        {
            y = transform.eulerAngles.y + 2 * Time.maximumDeltaTime;
            eulerAngles = transform.eulerAngles;
            eulerAngles.y = y;
            transform.eulerAngles = eulerAngles;
        }

        if (fenster == 0)
        {
            if (transform.eulerAngles.y > 90)
            {
                y = transform.eulerAngles.y - 1.5f * Time.maximumDeltaTime;
                eulerAngles = transform.eulerAngles;
                eulerAngles.y = y;
                transform.eulerAngles = eulerAngles;
            }

            // Any y below 90 is snapped to 90, whether a closing step overshot it or the object
            // started there, so 90 is the closed angle.
            if (transform.eulerAngles.y < 90)
            {
                eulerAngles = transform.eulerAngles;
                eulerAngles.y = 90;
                transform.eulerAngles = eulerAngles;
            }
        }
    }

    public virtual void Main()
    {
    }
}
