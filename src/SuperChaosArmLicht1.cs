/*
 * F7 toggles strobe mode. On F7 release, strobe on starts the pattern coroutine Licht, and strobe
 * off stops all coroutines and shows the off material. In strobe mode, pressing Space stops Licht
 * and starts the faster Licht2, and releasing Space reverses this. Coroutines are started and
 * stopped by name, which is what lets StopCoroutine end them. The an and an2 flags only end their
 * loops at the next check. Both coroutines write the renderer's material, so Update stops one
 * before starting the other.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using UnityEngine;

[Serializable]
public class SuperChaosArmLicht1 : MonoBehaviour
{
    public Material LichtAn;

    public Material LichtAus;

    public bool an;

    public bool an2;

    /// <summary>
    /// 0 means strobe off, 1 means strobe on.
    /// </summary>
    public int Strobo;

    // Light pattern for one pass of Licht: true = on, false = off, one step every 0.1 s
    private static readonly bool[] LichtMuster = new bool[]
    {
        true, false, false,
        true, false, false,
        true, false, false,
        true, false, false,
        true, false, false,
        true, false, false,
        true, false, false,
        true, true, true, false, false, false,
        true, true, true, false, false, false,
        true, true, true, false, false, false,
        true, true, true, false, false, false,
        true, true, true, false, false, false,
        true, true, true, false, false, false,
        true, true, true, false, false, false
    };

    public SuperChaosArmLicht1()
    {
    }

    public virtual void Update()
    {
        // Strobo flips on key down. The GetKeyUp checks below run in a later frame and act on the
        // new value.
        if (Input.GetKeyDown("f7"))
        {
            if (this.Strobo == 0)
            {
                this.Strobo = 1;
            }
            else
            {
                this.Strobo = 0;
            }
        }
        if (Input.GetKeyUp("f7") && this.Strobo == 0)
        {
            base.StopAllCoroutines();
            this.an = false;
            this.GetComponent<Renderer>().material = this.LichtAus;
        }
        if (Input.GetKeyUp("f7") && this.Strobo == 1)
        {
            this.an = true;
            base.StartCoroutine("Licht");
        }
        if (Input.GetKeyUp(KeyCode.Space) && this.Strobo == 1)
        {
            this.an = true;
            base.StartCoroutine("Licht");
        }
        // Licht is stopped here before Licht2 starts in the next block, so the two never overwrite
        // each other's material.
        if (Input.GetKeyDown(KeyCode.Space) && this.Strobo == 1)
        {
            base.StopCoroutine("Licht");
            this.an = false;
            this.GetComponent<Renderer>().material = this.LichtAus;
        }
        if (Input.GetKeyDown(KeyCode.Space) && this.Strobo == 1)
        {
            this.an2 = true;
            base.StartCoroutine("Licht2");
        }
        if (Input.GetKeyUp(KeyCode.Space) && this.Strobo == 1)
        {
            base.StopCoroutine("Licht2");
            this.an2 = false;
            this.GetComponent<Renderer>().material = this.LichtAus;
        }
    }

    /// <summary>
    /// Each step waits 0.1 s, then applies one pattern entry. The 63 entries make one pass about
    /// 6.3 s. The an flag is checked only between passes, so clearing it alone lets the current
    /// pass finish.
    /// </summary>
    public virtual IEnumerator Licht()
    {
        while (an)
        {
            for (int i = 0; i < LichtMuster.Length; i++)
            {
                yield return new WaitForSeconds(0.1f);
                this.GetComponent<Renderer>().material = LichtMuster[i] ? this.LichtAn : this.LichtAus;
            }
        }
    }

    /// <summary>
    /// After the first step, the cycle repeats every 0.3 s. The final LichtAn stays lit through the
    /// next loop's first wait, so the light is on for 0.1 s and off for 0.2 s.
    /// </summary>
    public virtual IEnumerator Licht2()
    {
        while (an2)
        {
            yield return new WaitForSeconds(0.05f);
            this.GetComponent<Renderer>().material = this.LichtAn;
            yield return new WaitForSeconds(0.05f);
            this.GetComponent<Renderer>().material = this.LichtAus;
            yield return new WaitForSeconds(0.05f);
            this.GetComponent<Renderer>().material = this.LichtAus;
            yield return new WaitForSeconds(0.05f);
            this.GetComponent<Renderer>().material = this.LichtAus;
            yield return new WaitForSeconds(0.05f);
            this.GetComponent<Renderer>().material = this.LichtAus;
            yield return new WaitForSeconds(0.05f);
            this.GetComponent<Renderer>().material = this.LichtAn;
        }
    }

    /// <summary>
    /// Clearing both flags ends Licht after its current pass and Licht2 after its current cycle.
    /// </summary>
    public virtual void Main()
    {
        this.an = false;
        this.an2 = false;
    }
}
