/// <summary>
/// A button that stays pressed only while held: mouse press or the D key sets the static fenster to
/// 1, release sets it to 0, and Update puts the button at local Y 353.26 when up and 352.26 when
/// down.
/// </summary>
[System.Serializable]
public class CommanderFahrpultKnopfAllesStop1 : UnityEngine.MonoBehaviour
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
        // CommanderFahrpultKnopfAllesStop2 reads this fenster for its lamp.
        if (UnityEngine.Input.GetKeyDown("d") && fenster == 0) fenster = 1;
        if (UnityEngine.Input.GetKeyUp("d") && fenster == 1) fenster = 0;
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
