/// <summary>
/// A held button for the X key or a mouse press: the key only presses it while KreuzCommander.Knopf
/// is 0, a click presses it regardless, and release always frees it; Update sets local Y to 352.26
/// when pressed and 353.26 when up.
/// </summary>
[System.Serializable]
public class CommanderMotor2Stop : UnityEngine.MonoBehaviour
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
        // CommanderMotor2Start takes the same key when Knopf is 1, so each X press moves only one
        // of the two.
        if (UnityEngine.Input.GetKeyDown("x") && fenster == 0 && KreuzCommander.Knopf == 0) fenster = 1;
        if (UnityEngine.Input.GetKeyUp("x") && fenster == 1) fenster = 0;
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
