/// <summary>
/// A sliding window: each click flips this instance's fenster, and Update raises local Y by 4 times
/// Time.maximumDeltaTime per frame while it is 1 until it reaches 60.05, and lowers it while it is
/// 0.
/// </summary>
[System.Serializable]
public class FensterCommanderFahrstand : UnityEngine.MonoBehaviour
{
    public int fenster;
    public virtual void OnMouseDown() {
        if (fenster == 0) fenster = 1; else fenster = 0;
    }

    public virtual void Update() {
        UnityEngine.Vector3 position;
        if (fenster == 1) if (this.transform.localPosition.y < 60.05f) {
            position = this.transform.localPosition;
            position.y += 4 * UnityEngine.Time.maximumDeltaTime;
            this.transform.localPosition = position;
        }
        if (fenster == 0) {
            if (this.transform.localPosition.y > 0.13f) {
                position = this.transform.localPosition;
                position.y -= 4 * UnityEngine.Time.maximumDeltaTime;
                this.transform.localPosition = position;
            }
            // With a step over 0.1, lowering from 0.2 ends under 0.1 and this resets it to 0.2 in
            // the same frame, so the window rests at 0.2.
            if (this.transform.localPosition.y < 0.1f) {
                position = this.transform.localPosition;
                position.y = 0.2f;
                this.transform.localPosition = position;
            }
        }
    }
}
