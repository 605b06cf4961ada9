/*
 * Each frame, derives two static 0/1 flags from which of two renderer pairs is visible. A flag
 * becomes 1 when the first object of its pair is rendered and the second is hidden, and returns to
 * 0 in the reverse case. Mixed states, with both or neither rendered, leave the flag as it was.
 * Being static, the flags are shared by every instance.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

[Serializable]
public class AufgebautAbfrage : MonoBehaviour
{
    public GameObject Gondel1;

    public GameObject Gondel1Abgebaut;

    [NonSerialized]
    public static int Gondel1Aufgebaut;

    public GameObject Gondel2;

    public GameObject Gondel2Abgebaut;

    [NonSerialized]
    public static int Gondel2Aufgebaut;

    public AufgebautAbfrage()
    {
    }

    static AufgebautAbfrage()
    {
    }

    public virtual void Update()
    {
        bool flag = true;
        // Example: Gondel1 rendered, Gondel1Abgebaut hidden, flag 0, so the flag becomes 1; the ==
        // 0 check then skips the write on later frames.
        if (this.Gondel1.GetComponent<Renderer>().enabled == flag && AufgebautAbfrage.Gondel1Aufgebaut == 0 && !this.Gondel1Abgebaut.GetComponent<Renderer>().enabled)
        {
            AufgebautAbfrage.Gondel1Aufgebaut = 1;
        }
        if (!this.Gondel1.GetComponent<Renderer>().enabled && AufgebautAbfrage.Gondel1Aufgebaut == 1 && this.Gondel1Abgebaut.GetComponent<Renderer>().enabled == flag)
        {
            AufgebautAbfrage.Gondel1Aufgebaut = 0;
        }
        if (this.Gondel2.GetComponent<Renderer>().enabled == flag && AufgebautAbfrage.Gondel2Aufgebaut == 0 && !this.Gondel2Abgebaut.GetComponent<Renderer>().enabled)
        {
            AufgebautAbfrage.Gondel2Aufgebaut = 1;
        }
        if (!this.Gondel2.GetComponent<Renderer>().enabled && AufgebautAbfrage.Gondel2Aufgebaut == 1 && this.Gondel2Abgebaut.GetComponent<Renderer>().enabled == flag)
        {
            AufgebautAbfrage.Gondel2Aufgebaut = 0;
        }
    }

    public virtual void Main()
    {
    }
}
