/// <summary>
/// A two-position lever driven by the F4 key or a click, both flipping the static fenster; Update
/// raises the local Y angle toward 140 degrees while fenster is 0 and lowers it toward 24 while it
/// is 1.
/// </summary>
[System.Serializable]
public class CommanderFahrpultKnopf5 : UnityEngine.MonoBehaviour
{
    [System.NonSerialized]
    public static int fenster;
    public virtual void OnMouseDown() {
        if (fenster == 0) fenster = 1; else fenster = 0;
    }

    public virtual void Update() {
        if (UnityEngine.Input.GetKeyDown("f4")) if (fenster == 0) fenster = 1; else fenster = 0;
        UnityEngine.Vector3 angles;
        // Raising stops once the angle reaches 140, so the last step can pass it: 138 plus a 4
        // degree step ends at 142.
        if (fenster == 0) if (this.transform.localEulerAngles.y < 140) {
            angles = this.transform.localEulerAngles;
            angles.y += 40 * UnityEngine.Time.maximumDeltaTime;
            this.transform.localEulerAngles = angles;
        }
        if (fenster == 1) {
            if (this.transform.localEulerAngles.y > 25) {
                angles = this.transform.localEulerAngles;
                angles.y -= 40 * UnityEngine.Time.maximumDeltaTime;
                this.transform.localEulerAngles = angles;
            }
            if (this.transform.localEulerAngles.y < 24) {
                angles = this.transform.localEulerAngles;
                angles.y = 24;
                this.transform.localEulerAngles = angles;
            }
        }
    }
}
