/*
 * Sets this object's Light to intensity 2 while the m-key toggle Licht is 1 and the motor target
 * velocity of Platte's HingeJoint is below 3, and to 0 otherwise.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class EVVIVANOstrahlerweiß : MonoBehaviour
{
    public bool an;

    public int An1;

    public int Licht;

    public GameObject Platte;

    public int Speed;

    public virtual void Update()
    {
        Speed = (int)Platte.GetComponent<HingeJoint>().motor.targetVelocity;
        if (Input.GetKeyDown("m"))
            if (Licht == 0)
                Licht = 1;
            else
                Licht = 0;
        if (Licht == 1 && Speed < 3)
            GetComponent<Light>().intensity = 2f;
        // At speed exactly 3 neither check passes, so the intensity is left unchanged.
        if (Licht == 0 || Speed > 3)
            GetComponent<Light>().intensity = 0f;
    }

    public virtual new void Main()
    {
        an = false;
    }
}
