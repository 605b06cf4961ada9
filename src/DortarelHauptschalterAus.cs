/*
 * Lowers this object's local height on a left-ctrl press and raises it on the release, but only
 * when fenster is 0 after the toggle. With both starting at the same fenster value, it moves on
 * the presses where DortarelHauptschalterAn stays still.
 */
using System;
using UnityEngine;

[Serializable]
public class DortarelHauptschalterAus : MonoBehaviour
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
        if (Input.GetKeyUp("left ctrl") && this.fenster == 0)
        {
            if (this.transform.localPosition.y < 426.5f)
            {
                var nTo = this.transform.localPosition;
                // Each release adds 0.5 times Time.maximumDeltaTime, so 0.1 if that setting is
                // 0.2; a single step can pass 426.5.
                nTo.y = this.transform.localPosition.y + 0.5f * Time.maximumDeltaTime;
                this.transform.localPosition = nTo;
            }
        }
        if (Input.GetKeyDown("left ctrl") && this.fenster == 0)
        {
            if (this.transform.localPosition.y > 426.4562f)
            {
                var nTo = this.transform.localPosition;
                nTo.y = this.transform.localPosition.y - 0.5f * Time.maximumDeltaTime;
                this.transform.localPosition = nTo;
            }
            // Floors the lowered height: 426.5 minus 0.1 gives 426.4, which is snapped to
            // 426.4562.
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
