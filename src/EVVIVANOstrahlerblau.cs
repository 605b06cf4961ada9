/*
 * Sets this object's Light to intensity 2 while the m-key toggle Licht is 1 and the motor target
 * velocity of Platte's HingeJoint is strictly between 3 and 45, and to 0 otherwise.
 */
using System;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class EVVIVANOstrahlerblau : MonoBehaviour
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
        if (Licht == 1 && Speed > 3 && Speed < 45)
            GetComponent<Light>().intensity = 2f;
        // At exactly 3 or 45 neither check passes, so the intensity keeps whatever value it had.
        if (Licht == 0 || Speed < 3 || Speed > 45)
            GetComponent<Light>().intensity = 0f;
    }

    public virtual new void Main()
    {
        an = false;
    }
}
