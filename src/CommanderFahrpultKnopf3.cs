/// <summary>
/// A two-position lever: a click on its collider or the F5 key flips the static fenster between 0
/// and 1, and each frame Update turns the local Y angle up toward 140 degrees while fenster is 0
/// and down toward 24 while it is 1.
/// </summary>
[System.Serializable]
public class CommanderFahrpultKnopf3 : UnityEngine.MonoBehaviour
{
    [System.NonSerialized]
    public static int fenster;
    public virtual void OnMouseDown() {
        if (fenster == 0) fenster = 1; else fenster = 0;
    }

    public virtual void Update() {
        if (UnityEngine.Input.GetKeyDown("f5")) if (fenster == 0) fenster = 1; else fenster = 0;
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
            // Catches an overshoot on the way down: with a 4 degree step, 27 drops to 23 and is
            // reset here to 24.
            if (this.transform.localEulerAngles.y < 24) {
                angles = this.transform.localEulerAngles;
                angles.y = 24;
                this.transform.localEulerAngles = angles;
            }
        }
    }
}
