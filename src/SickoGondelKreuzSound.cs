/*
 * Sets this object's audio pitch and volume each frame from SickoGondelKreuz.speed.
 */
using System;
using UnityEngine;

[Serializable]
public class SickoGondelKreuzSound: MonoBehaviour
{
    public virtual void Update()
    {
        // Speed 40 gives 0.5 for both.
        GetComponent<AudioSource>().pitch = SickoGondelKreuz.speed / 80;
        GetComponent<AudioSource>().volume = SickoGondelKreuz.speed / 80;
    }

    public virtual void Main()
    {
    }
}
