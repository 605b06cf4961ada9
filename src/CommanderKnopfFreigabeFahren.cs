/*
 * Lights a lamp from the left-Ctrl lever and the Gondel's hinge motor: On1 while MotorStart is 1
 * and motor force is below 0.1, Off while MotorStart is 0 or force is above 0.1.
 */
using UnityEngine;

[System.Serializable]
public class CommanderKnopfFreigabeFahren : MonoBehaviour
{
    public Material On1;
    public Material Off;
    public GameObject Gondel;
    public int MotorStart;
    public virtual void Update() {
        // MotorStart tracks the left-Ctrl switch. A Ctrl press flips it only once per frame.
        if (CommanderFahrpultKnopf6.fenster == 1 && MotorStart == 0 || UnityEngine.Input.GetKeyDown("left ctrl") && MotorStart == 0) MotorStart = 1;
        else if (CommanderFahrpultKnopf6.fenster == 0 && MotorStart == 1 || UnityEngine.Input.GetKeyDown("left ctrl") && MotorStart == 1) MotorStart = 0;
        if (MotorStart == 1) if (!(this.Gondel.GetComponent<HingeJoint>().motor.force >= 0.1f)) this.GetComponent<Renderer>().material = On1;
        if (MotorStart != 0) {
            if (MotorStart != 1) {
                return;
            }
            // Force exactly 0.1 with MotorStart 1 matches neither branch, so the material set in
            // an earlier frame stays.
            if (this.Gondel.GetComponent<HingeJoint>().motor.force <= 0.1f) {
                return;
            }
        }
        this.GetComponent<Renderer>().material = Off;
    }
}
