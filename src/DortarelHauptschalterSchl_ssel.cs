/*
 * Turns this object about its Y axis every frame, toward 140 degrees while fenster is 1 and back
 * toward 10 while it is 0; each left-ctrl press flips fenster.
 */
using System;
using UnityEngine;

[Serializable]
public class DortarelHauptschalterSchlüssel : MonoBehaviour
{
    public virtual void Update()
    {
        if (Input.GetKeyDown("left ctrl"))
        {
            if (this.fenster == 0)
            {
                this.fenster = 1;
            }
            else
            {
                this.fenster = 0;
            }
        }
        if (this.fenster == 1)
        {
            if (this.transform.eulerAngles.y < 140)
            {
                var nTo = this.transform.eulerAngles;
                // Adds 20 times Time.maximumDeltaTime per frame, 4 degrees if that setting is 0.2,
                // so going from 10 takes 33 frames and ends at 142, past 140.
                nTo.y = this.transform.eulerAngles.y + 20 * Time.maximumDeltaTime;
                this.transform.eulerAngles = nTo;
            }
        }
        if (this.fenster == 0)
        {
            if (this.transform.eulerAngles.y > 10)
            {
                var nTo = this.transform.eulerAngles;
                nTo.y = this.transform.eulerAngles.y - 20 * Time.maximumDeltaTime;
                this.transform.eulerAngles = nTo;
            }
            // Snaps an undershoot back to 10, for example 12 minus 4 gives 8, which becomes 10.
            if (this.transform.eulerAngles.y < 10)
            {
                var nTo = this.transform.eulerAngles;
                nTo.y = 10;
                this.transform.eulerAngles = nTo;
            }
        }
    }

    public virtual void Main()
    {
    }

    public int fenster;
}
