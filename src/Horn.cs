/*
 * Sounds the attached AudioSource at full volume only while H is held, otherwise mutes it, and
 * mirrors that state as 1 or 0 in static horn_signal.
 */
using System;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;

// ReSharper disable once CheckNamespace
[Serializable]
public class Horn : MonoBehaviour
{
    [NonSerialized] public static int horn_signal;

    public virtual void Update()
    {
        if (Input.GetKey("h"))
        {
            GetComponent<AudioSource>().volume = 1;
            horn_signal = 1;
        }
        else
        {
            GetComponent<AudioSource>().volume = 0;
            horn_signal = 0;
        }
    }


    public virtual void Main()
    {
    }

    static Horn()
    {
    }
}
