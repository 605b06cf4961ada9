/// <summary>
/// Picks the lamp material: LightOn when PlatteCommander.speed is above 6, neither motorpower2 flag
/// is set and the AllesStop button is held; LightOff when speed is below 6 and both flags are
/// clear.
/// </summary>
[System.Serializable]
public class CommanderFahrpultKnopfAllesStop2 : UnityEngine.MonoBehaviour
{
    public UnityEngine.Material LightOn;
    public UnityEngine.Material LightOff;
    public UnityEngine.GameObject Platte;
    public UnityEngine.GameObject Kreuz;
    public virtual void Update() {
        if (!(PlatteCommander.speed <= 6) && !PlatteCommander.motorpower2 && !KreuzCommander.motorpower2 && CommanderFahrpultKnopfAllesStop1.fenster == 1) this.GetComponent<UnityEngine.Renderer>().material = LightOn;
        // At speed exactly 6, or with a flag set, neither rule fires and the last material stays.
        if (!(PlatteCommander.speed >= 6) && !PlatteCommander.motorpower2 && !KreuzCommander.motorpower2) this.GetComponent<UnityEngine.Renderer>().material = LightOff;
    }
}
