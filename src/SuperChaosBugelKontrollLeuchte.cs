/*
 * Switches this object's material between LichtAn and LichtAus to show the Bugel state. Update
 * starts boolAN or boolAUS depending on conditions. boolAN sets the flag an and starts Licht,
 * which reapplies LichtAn every 0.1 seconds while an is true. boolAUS clears an, applies LichtAus,
 * and stops all coroutines on this behaviour.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class SuperChaosBugelKontrollLeuchte : MonoBehaviour
{
    public Material LichtAn;

    public Material LichtAus;

    public int MotorStart;

    public GameObject Bugel;

    public GameObject Podium;

    public bool an;

    public virtual void Update()
    {
        if (Input.GetKeyDown("left ctrl"))
        {
            if (MotorStart == 0)
            {
                MotorStart = 1;
            }
            else
            {
                MotorStart = 0;
            }
        }
        // With the motor on and the bar closed, this starts boolAN only while the lamp is not yet
        // on.
        if ((!(Bugel.transform.eulerAngles.x <= 89.5f) && (!(Podium.transform.eulerAngles.x <= 329f) && !an)) || (MotorStart == 1 && !(Bugel.transform.eulerAngles.x <= 89.5f) && !an))
        {
            StartCoroutine(boolAN());
        }
        // With MotorStart 0, this starts boolAUS every frame.
        if ((!(Bugel.transform.eulerAngles.x >= 89.5f) && (!(Podium.transform.eulerAngles.x <= 329f) && an)) || MotorStart == 0)
        {
            StartCoroutine(boolAUS());
        }
    }

    public virtual IEnumerator boolAN()
    {
        yield return new WaitForSeconds(1E-05f);
        // an stays false during the short wait, so several boolAN can be pending at once; this
        // check lets only the first one set an and start Licht.
        if (an) yield break;
        an = true;
        StartCoroutine(Licht());
    }

    public virtual IEnumerator boolAUS()
    {
        yield return new WaitForSeconds(1E-05f);
        an = false;
        GetComponent<Renderer>().material = LichtAus;
        // This also ends Licht and any boolAN still waiting.
        StopAllCoroutines();
    }

    public virtual IEnumerator Licht()
    {
        while (an)
        {
            // The material is set again on every pass, so LichtAn is restored within 0.1 seconds
            // if something else replaces it while an is true.
            GetComponent<Renderer>().material = LichtAn;
            yield return new WaitForSeconds(0.1f);
        }
    }

    public virtual void Main()
    {
        an = false;
    }
}
