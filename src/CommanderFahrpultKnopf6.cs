/// <summary>
/// A lever on the left Ctrl key or a click, both flipping the static fenster; while it is 0 Update
/// turns the local Y angle up toward 250 degrees at 60 times Time.maximumDeltaTime per frame, and
/// while it is 1 down to 140.
/// </summary>
[System.Serializable]
public class CommanderFahrpultKnopf6 : UnityEngine.MonoBehaviour
{
    [System.NonSerialized]
    public static int fenster;
    public virtual void OnMouseDown() {
        if (fenster == 0) fenster = 1; else fenster = 0;
    }

    public virtual void Update() {
        // CommanderKnopfBugelEntriegelt and CommanderKnopfFreigabeFahren read this fenster to set
        // their MotorStart.
        if (UnityEngine.Input.GetKeyDown("left ctrl")) if (fenster == 0) fenster = 1; else fenster = 0;
        UnityEngine.Vector3 angles;
        if (fenster == 0) if (this.transform.localEulerAngles.y < 250) {
            angles = this.transform.localEulerAngles;
            angles.y += 60 * UnityEngine.Time.maximumDeltaTime;
            this.transform.localEulerAngles = angles;
        }
        if (fenster == 1) {
            if (this.transform.localEulerAngles.y > 140) {
                angles = this.transform.localEulerAngles;
                angles.y -= 60 * UnityEngine.Time.maximumDeltaTime;
                this.transform.localEulerAngles = angles;
            }
            // Any angle under 140 is forced back to 140, so the lowered lever never rests below
            // it.
            if (this.transform.localEulerAngles.y < 140) {
                angles = this.transform.localEulerAngles;
                angles.y = 140;
                this.transform.localEulerAngles = angles;
            }
        }
    }
}
