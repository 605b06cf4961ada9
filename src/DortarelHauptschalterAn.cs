/*
 * Lowers this object's local height on a left-ctrl press and raises it on the release, but only on
 * alternate presses: fenster is toggled first, so only the press that sets it to 1, and its
 * release, move the object.
 */
using System;
using UnityEngine;

[Serializable]
public class DortarelHauptschalterAn : MonoBehaviour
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
        if (Input.GetKeyUp("left ctrl") && this.fenster == 1)
        {
            if (this.transform.localPosition.y < 426.5f)
            {
                var nTo = this.transform.localPosition;
                // The step is 0.5 times Time.maximumDeltaTime, a fixed setting rather than frame
                // time, so it is 0.1 if that setting is 0.2.
                nTo.y = this.transform.localPosition.y + 0.5f * Time.maximumDeltaTime;
                this.transform.localPosition = nTo;
            }
        }
        if (Input.GetKeyDown("left ctrl") && this.fenster == 1)
        {
            if (this.transform.localPosition.y > 426.4562f)
            {
                var nTo = this.transform.localPosition;
                nTo.y = this.transform.localPosition.y - 0.5f * Time.maximumDeltaTime;
                this.transform.localPosition = nTo;
            }
            // Floors the lowered height: from 426.5, a 0.1 step gives 426.4, which is snapped up
            // to 426.4562.
            if (this.transform.localPosition.y < 426.4562f)
            {
                var nTo = this.transform.localPosition;
                nTo.y = 426.4562f;
                this.transform.localPosition = nTo;
            }
        }
    }

    public virtual void Main()
    {
    }

    public int fenster;
}
