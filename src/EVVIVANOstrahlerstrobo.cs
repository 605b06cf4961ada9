/*
 * Strobes this object's Light while the m-key toggle Licht is 1 and the motor target velocity of
 * Platte's HingeJoint exceeds 65. Update starts Farbwechsel once and sets an, and clearing an lets
 * the loop exit.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class EVVIVANOstrahlerstrobo : MonoBehaviour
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
        // Above speed 65, starts the Farbwechsel loop unless it is already running.
        if (Licht == 1 && Speed > 65 && an == false)
        {
            an = true;
            StartCoroutine(Farbwechsel());
        }

        // Runs on every frame while off. At speed exactly 65 neither this block nor the start
        // block runs.
        if (Licht == 0 || Speed < 65)
        {
            GetComponent<Light>().intensity = 0f;
            an = false;
        }
    }

    /// <summary>
    /// Intensity stays at 2 while the color alternates white and black every 0.05 s, a 0.1 s cycle.
    /// Once an is false, the loop exits at its next check.
    /// </summary>
    public virtual IEnumerator Farbwechsel()
    {
        while (an)
        {
            GetComponent<Light>().intensity = 2f;
            GetComponent<Light>().color = Color.white;
            yield return new WaitForSeconds(0.05f);
            GetComponent<Light>().color = Color.black;
            yield return new WaitForSeconds(0.05f);
        }
    }

    public virtual new void Main()
    {
        an = false;
    }
}
