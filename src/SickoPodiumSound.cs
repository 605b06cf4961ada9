/*
 * Sets this object's AudioSource volume to 1 while the Podium's x angle is strictly between 310.5
 * and 329.5, and to 0 outside that range, with SoundOn as the stored state.
 */
using System;
using UnityEngine;

[Serializable]
public class SickoPodiumSound : MonoBehaviour
{
    public GameObject Podium;

    public int SoundOn;

    public virtual void Update()
    {
        if (!(Podium.transform.eulerAngles.x <= 310.5f) && !(Podium.transform.eulerAngles.x >= 329.5f) && SoundOn == 0)
        {
            SoundOn = 1;
        }
        // At exactly 310.5 or 329.5, none of the three checks change SoundOn, so it keeps its
        // previous value.
        if (!(Podium.transform.eulerAngles.x <= 329.5f) && SoundOn == 1)
        {
            SoundOn = 0;
        }
        if (!(Podium.transform.eulerAngles.x >= 310.5f) && SoundOn == 1)
        {
            SoundOn = 0;
        }
        if (SoundOn == 1)
        {
            GetComponent<AudioSource>().volume = 1f;
        }
        else
        {
            GetComponent<AudioSource>().volume = 0f;
        }
    }

    public virtual void Main()
    {
    }
}
