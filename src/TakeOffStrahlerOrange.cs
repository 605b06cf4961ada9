/*
 * Sets this Light's intensity from function keys. F11 toggles it between 3 and 0, and F10 or F12
 * switch it off. While it is on, pressing Space drops it to 0 and releasing restores 2.
 */
using System;
using UnityEngine;

[Serializable]
public class TakeOffStrahlerOrange : MonoBehaviour
{
    public bool an;
    public int An1;
    public int Strobo;
    public virtual void Update()
    {
        // Strobo is toggled and cleared just like An1, but nothing in this class reads it.
        if (Input.GetKeyDown("f11"))
            if (Strobo == 0)
                Strobo = 1;
            else
                Strobo = 0;
        if (Input.GetKeyDown("f10") && Strobo == 1)
            Strobo = 0;
        if (Input.GetKeyDown("f12") && Strobo == 1)
            Strobo = 0;
        // An1 changes before the intensity checks below, so those checks see the new value in the
        // same frame, and pressing F10 or F12 switches the light off at once.
        if (Input.GetKeyDown("f11"))
            if (An1 == 0)
                An1 = 1;
            else
                An1 = 0;
        if (Input.GetKeyDown("f12") && An1 == 1)
            An1 = 0;
        if (Input.GetKeyDown("f10") && An1 == 1)
            An1 = 0;
        if (Input.GetKeyDown("f11") && An1 == 1)
            GetComponent<Light>().intensity = 3;
        if (Input.GetKeyDown("f11") && An1 == 0)
            GetComponent<Light>().intensity = 0;
        if (Input.GetKeyDown("f12") && An1 == 0)
            GetComponent<Light>().intensity = 0;
        if (Input.GetKeyDown("f10") && An1 == 0)
            GetComponent<Light>().intensity = 0;
        if (Input.GetKeyDown(KeyCode.Space) && An1 == 1)
            GetComponent<Light>().intensity = 0;
        if (Input.GetKeyUp(KeyCode.Space) && An1 == 1)
            GetComponent<Light>().intensity = 2;
    }

    public virtual void Main()
    {
        an = false;
    }
}
