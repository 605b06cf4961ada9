/// <summary>
/// Sets On1 when PlatteCommander.speed is above 3 and the Gondel's hinge motor force is below 0.1,
/// and Off when speed is below 3 or force is above 0.1.
/// </summary>
[System.Serializable]
public class CommanderPultKnopfBetrieb : UnityEngine.MonoBehaviour
{
    public UnityEngine.Material On1;
    public UnityEngine.Material Off;
    public UnityEngine.GameObject Gondel;
    public int MotorStart;
    public virtual void Update() {
        if (!(PlatteCommander.speed <= 3)) if (!(this.Gondel.GetComponent<UnityEngine.HingeJoint>().motor.force >= 0.1f)) this.GetComponent<UnityEngine.Renderer>().material = On1;
        // Speed exactly 3 with force at most 0.1 returns here, keeping the previous material.
        if (!(PlatteCommander.speed < 3)) if (this.Gondel.GetComponent<UnityEngine.HingeJoint>().motor.force <= 0.1f) {
            return;
        }
        this.GetComponent<UnityEngine.Renderer>().material = Off;
    }
}
