/// <summary>
/// A held push button, pressed by mouse or the V key, that also flips the static entriegelung flag,
/// but only while the Gondel's hinge motor force is above 0.1; Update also keeps MotorStart in step
/// with the left-Ctrl lever and moves the button between its pressed and released heights.
/// </summary>
[System.Serializable]
public class CommanderKnopfBugelEntriegelt : UnityEngine.MonoBehaviour
{
    [System.NonSerialized]
    public static int fenster;
    [System.NonSerialized]
    public static int entriegelung;
    public int MotorStart;
    public UnityEngine.GameObject Gondel;
    public virtual void OnMouseDown() {
        if (fenster == 0) fenster = 1;
        // A click sets entriegelung from 0 to 1 only when force exceeds 0.1; any other click,
        // including one with force at or under 0.1, clears it to 0.
        if (entriegelung == 0) if (!(this.Gondel.GetComponent<UnityEngine.HingeJoint>().motor.force <= 0.1f)) {
            entriegelung = 1;
            return;
        }
        entriegelung = 0;
    }

    public virtual void OnMouseUp() {
        if (fenster == 1) fenster = 0;
    }

    public virtual void Update() {
        // MotorStart follows the left-Ctrl switch state. A Ctrl press flips it only once per frame.
        if (CommanderFahrpultKnopf6.fenster == 1 && MotorStart == 0 || UnityEngine.Input.GetKeyDown("left ctrl") && MotorStart == 0) MotorStart = 1;
        else if (CommanderFahrpultKnopf6.fenster == 0 && MotorStart == 1 || UnityEngine.Input.GetKeyDown("left ctrl") && MotorStart == 1) MotorStart = 0;
        // Unlike a click, V with force at or under 0.1 leaves entriegelung unchanged; Gondel needs
        // a HingeJoint here and in OnMouseDown.
        if (UnityEngine.Input.GetKeyDown("v")) if (!(this.Gondel.GetComponent<UnityEngine.HingeJoint>().motor.force <= 0.1f)) if (entriegelung == 0) entriegelung = 1; else entriegelung = 0;
        // The flag toggle above runs before fenster is updated, and both read the same V press.
        if (UnityEngine.Input.GetKeyDown("v") && fenster == 0) fenster = 1;
        if (UnityEngine.Input.GetKeyUp("v") && fenster == 1) fenster = 0;
        UnityEngine.Vector3 position;
        if (fenster == 0) {
            position = this.transform.localPosition;
            position.y = 353.26f;
            this.transform.localPosition = position;
        }
        if (fenster == 1) {
            position = this.transform.localPosition;
            position.y = 352.26f;
            this.transform.localPosition = position;
        }
    }
}
