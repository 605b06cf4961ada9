/*
 * Each click flips a flag, and every frame this object slides up toward y 189.1 or back down to a
 * floor of 129.7, but only while FensterBank's z rotation is below 91 degrees.
 */
using System;
using UnityEngine;

[Serializable]
public class TakeOffFenster1 : MonoBehaviour
{
    public int fenster;
    public GameObject FensterBank;
    /// <summary>
    /// A click flips fenster between 0 and 1; any value other than 0 becomes 0.
    /// </summary>
    public virtual void OnMouseDown()
    {
        if (fenster == 0)
            fenster = 1;
        else
            fenster = 0;
    }

    public virtual void Update()
    {
        if (fenster == 1)
            if (FensterBank.transform.eulerAngles.z < 91f)
                if (transform.position.y < 189.1f)
                    transform.position = new Vector3(transform.position.x, transform.position.y + 3 * Time.maximumDeltaTime, transform.position.z);
        // The downward move is clamped, so stepping below 129.7 snaps back to exactly 129.7.
        if (fenster == 0 && FensterBank.transform.eulerAngles.z < 91f) {
            if (transform.position.y > 129.7f)
                transform.position = new Vector3(transform.position.x, transform.position.y - 3 * Time.maximumDeltaTime, transform.position.z);
            if (transform.position.y < 129.7f)
                transform.position = new Vector3(transform.position.x, 129.7f, transform.position.z);
        }
    }

    public virtual void Main()
    {
    }
}
