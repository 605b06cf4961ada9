/// <summary>
/// A two-position lever on the F9 key or a click, both flipping the static fenster; Update turns
/// the local Y angle toward 140 degrees while fenster is 0 and toward 24 while it is 1.
/// </summary>
[System.Serializable]
public class FahrpultCommanderKnopf10 : UnityEngine.MonoBehaviour
{
    [System.NonSerialized]
    public static int fenster;
    public virtual void OnMouseDown() {
        if (fenster == 0) fenster = 1; else fenster = 0;
    }

    public virtual void Update() {
        if (UnityEngine.Input.GetKeyDown("f9")) if (fenster == 0) fenster = 1; else fenster = 0;
        UnityEngine.Vector3 angles;
        if (fenster == 0) if (this.transform.localEulerAngles.y < 140) {
            angles = this.transform.localEulerAngles;
            angles.y += 40 * UnityEngine.Time.maximumDeltaTime;
            this.transform.localEulerAngles = angles;
        }
        if (fenster == 1) {
            // Lowering continues only above 25, so an angle that stops between 24 and 25 stays
            // there; anything under 24 is clamped below.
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
