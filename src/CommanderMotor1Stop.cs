/// <summary>
/// A held button for the Y key or a mouse press: the key only presses it while
/// PlatteCommander.Knopf is 0, a click presses it regardless, and release always frees it; Update
/// sets local Y to 352.26 when pressed and 353.26 when up.
/// </summary>
[System.Serializable]
public class CommanderMotor1Stop : UnityEngine.MonoBehaviour
{
    [System.NonSerialized]
    public static int fenster;
    public virtual void OnMouseDown() {
        if (fenster == 0) fenster = 1;
    }

    public virtual void OnMouseUp() {
        if (fenster == 1) fenster = 0;
    }

    public virtual void Update() {
        // CommanderMotor1Start takes the same key when Knopf is 1, so each Y press moves only one
        // of the two.
        if (UnityEngine.Input.GetKeyDown("y") && fenster == 0 && PlatteCommander.Knopf == 0) fenster = 1;
        if (UnityEngine.Input.GetKeyUp("y") && fenster == 1) fenster = 0;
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
