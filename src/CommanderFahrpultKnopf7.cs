/// <summary>
/// A two-position lever on the C key or a click, both flipping the static fenster; each frame the
/// local Y angle is turned toward 140 degrees while fenster is 0 and toward 24 while it is 1.
/// </summary>
[System.Serializable]
public class CommanderFahrpultKnopf7 : UnityEngine.MonoBehaviour
{
    [System.NonSerialized]
    public static int fenster;
    public virtual void OnMouseDown() {
        if (fenster == 0) fenster = 1; else fenster = 0;
    }

    public virtual void Update() {
        if (UnityEngine.Input.GetKeyDown("c")) if (fenster == 0) fenster = 1; else fenster = 0;
        UnityEngine.Vector3 angles;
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
            // An angle between 24 and 25 is left where it is; only a value under 24 is set to 24.
            if (this.transform.localEulerAngles.y < 24) {
                angles = this.transform.localEulerAngles;
                angles.y = 24;
                this.transform.localEulerAngles = angles;
            }
        }
    }
}
