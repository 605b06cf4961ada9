/*
 * Sets this object's AudioSource pitch and volume each frame to SickoPropellerAntrieb.speed
 * divided by 4000; for example, a speed of 2000 gives 0.5 for both.
 */
using System;
using UnityEngine;

[Serializable]
public class SickoPropellerSound : MonoBehaviour
{
    public virtual void Update()
    {
        GetComponent<AudioSource>().pitch = SickoPropellerAntrieb.speed / 4000f;
        GetComponent<AudioSource>().volume = SickoPropellerAntrieb.speed / 4000f;
    }

    public virtual void Main()
    {
    }
}
