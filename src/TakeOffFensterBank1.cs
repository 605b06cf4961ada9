/*
 * Clicking the object toggles fenster between 0 and 1. While Fenster's world height is above
 * 188.5, Update turns this object's z rotation up toward 180 degrees when fenster is 1 and back
 * down to 90 when it is 0.
 */
using System;
using UnityEngine;

[Serializable]
public class TakeOffFensterBank1 : MonoBehaviour
{
    public int fenster;

    public GameObject Fenster;

    public TakeOffFensterBank1()
    {
    }

    /// <summary>
    /// Any value other than 0, including one set in the inspector, goes back to 0.
    /// </summary>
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
        float z;
        Vector3 eulerAngles;
        if (fenster == 1 && Fenster.transform.position.y > 188.5f && transform.eulerAngles.z < 180)
        {
            // Each frame adds 3 × Time.maximumDeltaTime, which is a time setting rather than the
            // frame's elapsed time. Opening stops once z is no longer below 180.
            z = transform.eulerAngles.z + 3 * Time.maximumDeltaTime;
            eulerAngles = transform.eulerAngles;
            eulerAngles.z = z;
            transform.eulerAngles = eulerAngles;
        }

        if (fenster == 0 && Fenster.transform.position.y > 188.5f)
        {
            if (transform.eulerAngles.z > 90)
            {
                z = transform.eulerAngles.z - 2.5f * Time.maximumDeltaTime;
                eulerAngles = transform.eulerAngles;
                eulerAngles.z = z;
                transform.eulerAngles = eulerAngles;
            }

            // Once a closing step passes below 90, z snaps to exactly 90, so 90 is where the
            // object rests.
            if (transform.eulerAngles.z < 90)
            {
                eulerAngles = transform.eulerAngles;
                eulerAngles.z = 90;
                transform.eulerAngles = eulerAngles;
            }
        }
    }

    public virtual void Main()
    {
    }
}
