/*
 * Switches the attached Light between intensity 5 and 0 on each J press, and rewrites the
 * intensity every frame from An1.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class BudeLichtInnen : MonoBehaviour
{
    public bool an;

    public int An1;

    public virtual void Update()
    {
        if (Input.GetKeyDown("j"))
        {
            if (An1 == 0)
            {
                An1 = 1;
            }
            else
            {
                An1 = 0;
            }
        }
        if (An1 == 1)
        {
            GetComponent<Light>().intensity = 5;
        }
        // An An1 value other than 0 or 1 leaves the intensity unchanged until the next press sets
        // it to 0.
        if (An1 == 0)
        {
            GetComponent<Light>().intensity = 0;
        }
    }

    public virtual void Main()
    {
        an = false;
    }
}
