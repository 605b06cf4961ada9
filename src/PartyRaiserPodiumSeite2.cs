/// <summary>
/// Toggles a looping light show of material swaps on this object's Renderer each time F4 is
/// pressed. Update reads the key and, depending on the an flag, starts either boolAN or boolAUS.
/// boolAN raises the flag after a tiny delay and launches Licht. boolAUS clears the flag, shows
/// LightOff and stops every coroutine on this component. Licht plays a fixed 9.6 second sequence
/// that repeats while an stays true, and each step fetches the Renderer with GetComponent, so the
/// component needs one on the same GameObject.
/// </summary>
[System.Serializable]
public class PartyRaiserPodiumSeite2 : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// LightOn1 is the base material Licht returns to between accents, and LightOn2, LightOn3 and
    /// LightOn4 are the accent and chase materials. LightOff is applied once when the show is
    /// switched off. As public fields on a MonoBehaviour they are serialized and normally assigned
    /// in the Inspector.
    /// </summary>
    public UnityEngine.Material LightOn1, LightOn2, LightOn3, LightOn4, LightOff;
    /// <summary>
    /// True while the show counts as running. It changes only after the short waits in boolAN and
    /// boolAUS, never in the frame F4 is pressed. Setting it by hand does not start Licht, because
    /// only boolAN does that.
    /// </summary>
    public bool an;

    public PartyRaiserPodiumSeite2()
    {
    }

    /// <summary>
    /// Both checks see the same key press in the same frame, yet only one fires. StartCoroutine
    /// runs boolAN or boolAUS only up to its first yield, before the flag changes, so the second
    /// test still sees the old value. For example, with an false the first test starts boolAN, and
    /// the second is skipped because an stays false until a later frame.
    /// </summary>
    public virtual void Update()
    {
        if (UnityEngine.Input.GetKeyDown("f4") && !an) StartCoroutine(boolAN());
        if (UnityEngine.Input.GetKeyDown("f4") && an) StartCoroutine(boolAUS());
    }

    /// <summary>
    /// Starts the show. The flag is set only after the wait, so the second key test in Update, run
    /// in this same frame, does not see it flip and start boolAUS at once.
    /// </summary>
    public virtual System.Collections.IEnumerator boolAN()
    {
        // The delay is about a microsecond, but WaitForSeconds resumes no earlier than a later
        // frame, so in practice the next two lines run one frame after the key press.
        yield return new UnityEngine.WaitForSeconds(9.9999999747524271E-07f);
        an = true;
        StartCoroutine(Licht());
    }

    /// <summary>
    /// Switches the show off after the same short wait used by boolAN, leaving the object showing
    /// LightOff.
    /// </summary>
    public virtual System.Collections.IEnumerator boolAUS()
    {
        yield return new UnityEngine.WaitForSeconds(9.9999999747524271E-07f);
        an = false;
        GetComponent<UnityEngine.Renderer>().material = LightOff;
        // Needed because Licht re-checks an only at the top of its loop, up to 9.6 seconds later.
        // Without this, the running pass would keep swapping materials and overwrite LightOff. It
        // also ends any other coroutine on this component, including this one, which has nothing
        // left to do.
        StopAllCoroutines();
    }

    /// <summary>
    /// Plays the show as one pass of fixed steps and repeats it while an is true. A pass has 60
    /// steps of 0.1 s (6.0 s), then 18 steps of 0.2 s (3.6 s), 9.6 s in all. Changing any step's
    /// wait or order changes that total and the rhythm of every later pass.
    /// </summary>
    public virtual System.Collections.IEnumerator Licht()
    {
        // The flag is tested only between passes, so switching off relies on boolAUS stopping the
        // coroutine rather than on this condition.
        while (an)
        {
            // First phase: LightOn1 with LightOn2 flashed on every third 0.1 s step, starting with
            // the second step. That gives eight LightOn2 flashes over the first 25 steps.
            GetComponent<UnityEngine.Renderer>().material = LightOn1;
            yield return new UnityEngine.WaitForSeconds(0.1F);
            GetComponent<UnityEngine.Renderer>().material = LightOn2;
            yield return new UnityEngine.WaitForSeconds(0.1F);
            GetComponent<UnityEngine.Renderer>().material = LightOn1;
            yield return new UnityEngine.WaitForSeconds(0.1F);
            GetComponent<UnityEngine.Renderer>().material = LightOn1;
            yield return new UnityEngine.WaitForSeconds(0.1F);
            GetComponent<UnityEngine.Renderer>().material = LightOn2;
            yield return new UnityEngine.WaitForSeconds(0.1F);
            GetComponent<UnityEngine.Renderer>().material = LightOn1;
            yield return new UnityEngine.WaitForSeconds(0.1F);
            GetComponent<UnityEngine.Renderer>().material = LightOn1;
            yield return new UnityEngine.WaitForSeconds(0.1F);
            GetComponent<UnityEngine.Renderer>().material = LightOn2;
            yield return new UnityEngine.WaitForSeconds(0.1F);
            GetComponent<UnityEngine.Renderer>().material = LightOn1;
            yield return new UnityEngine.WaitForSeconds(0.1F);
            GetComponent<UnityEngine.Renderer>().material = LightOn1;
            yield return new UnityEngine.WaitForSeconds(0.1F);
            GetComponent<UnityEngine.Renderer>().material = LightOn2;
            yield return new UnityEngine.WaitForSeconds(0.1F);
            GetComponent<UnityEngine.Renderer>().material = LightOn1;
            yield return new UnityEngine.WaitForSeconds(0.1F);
            GetComponent<UnityEngine.Renderer>().material = LightOn1;
            yield return new UnityEngine.WaitForSeconds(0.1F);
            GetComponent<UnityEngine.Renderer>().material = LightOn2;
            yield return new UnityEngine.WaitForSeconds(0.1F);
            GetComponent<UnityEngine.Renderer>().material = LightOn1;
            yield return new UnityEngine.WaitForSeconds(0.1F);
            GetComponent<UnityEngine.Renderer>().material = LightOn1;
            yield return new UnityEngine.WaitForSeconds(0.1F);
            GetComponent<UnityEngine.Renderer>().material = LightOn2;
            yield return new UnityEngine.WaitForSeconds(0.1F);
            GetComponent<UnityEngine.Renderer>().material = LightOn1;
            yield return new UnityEngine.WaitForSeconds(0.1F);
            GetComponent<UnityEngine.Renderer>().material = LightOn1;
            yield return new UnityEngine.WaitForSeconds(0.1F);
            GetComponent<UnityEngine.Renderer>().material = LightOn2;
            yield return new UnityEngine.WaitForSeconds(0.1F);
            GetComponent<UnityEngine.Renderer>().material = LightOn1;
            yield return new UnityEngine.WaitForSeconds(0.1F);
            GetComponent<UnityEngine.Renderer>().material = LightOn1;
            yield return new UnityEngine.WaitForSeconds(0.1F);
            GetComponent<UnityEngine.Renderer>().material = LightOn2;
            yield return new UnityEngine.WaitForSeconds(0.1F);
            GetComponent<UnityEngine.Renderer>().material = LightOn1;
            yield return new UnityEngine.WaitForSeconds(0.1F);
            GetComponent<UnityEngine.Renderer>().material = LightOn1;
            yield return new UnityEngine.WaitForSeconds(0.1F);
            // Same three-step rhythm, now flashing LightOn3, six times before the accent switches
            // to LightOn4.
            GetComponent<UnityEngine.Renderer>().material = LightOn3;
            yield return new UnityEngine.WaitForSeconds(0.1F);
            GetComponent<UnityEngine.Renderer>().material = LightOn1;
            yield return new UnityEngine.WaitForSeconds(0.1F);
            GetComponent<UnityEngine.Renderer>().material = LightOn1;
            yield return new UnityEngine.WaitForSeconds(0.1F);
            GetComponent<UnityEngine.Renderer>().material = LightOn3;
            yield return new UnityEngine.WaitForSeconds(0.1F);
            GetComponent<UnityEngine.Renderer>().material = LightOn1;
            yield return new UnityEngine.WaitForSeconds(0.1F);
            GetComponent<UnityEngine.Renderer>().material = LightOn1;
            yield return new UnityEngine.WaitForSeconds(0.1F);
            GetComponent<UnityEngine.Renderer>().material = LightOn3;
            yield return new UnityEngine.WaitForSeconds(0.1F);
            GetComponent<UnityEngine.Renderer>().material = LightOn1;
            yield return new UnityEngine.WaitForSeconds(0.1F);
            GetComponent<UnityEngine.Renderer>().material = LightOn1;
            yield return new UnityEngine.WaitForSeconds(0.1F);
            GetComponent<UnityEngine.Renderer>().material = LightOn3;
            yield return new UnityEngine.WaitForSeconds(0.1F);
            GetComponent<UnityEngine.Renderer>().material = LightOn1;
            yield return new UnityEngine.WaitForSeconds(0.1F);
            GetComponent<UnityEngine.Renderer>().material = LightOn1;
            yield return new UnityEngine.WaitForSeconds(0.1F);
            GetComponent<UnityEngine.Renderer>().material = LightOn3;
            yield return new UnityEngine.WaitForSeconds(0.1F);
            GetComponent<UnityEngine.Renderer>().material = LightOn1;
            yield return new UnityEngine.WaitForSeconds(0.1F);
            GetComponent<UnityEngine.Renderer>().material = LightOn1;
            yield return new UnityEngine.WaitForSeconds(0.1F);
            GetComponent<UnityEngine.Renderer>().material = LightOn3;
            yield return new UnityEngine.WaitForSeconds(0.1F);
            GetComponent<UnityEngine.Renderer>().material = LightOn1;
            yield return new UnityEngine.WaitForSeconds(0.1F);
            GetComponent<UnityEngine.Renderer>().material = LightOn1;
            yield return new UnityEngine.WaitForSeconds(0.1F);
            // Six LightOn4 flashes in the same rhythm. The phase ends on one more LightOn1 step,
            // bringing the 0.1 s part to 60 steps.
            GetComponent<UnityEngine.Renderer>().material = LightOn4;
            yield return new UnityEngine.WaitForSeconds(0.1F);
            GetComponent<UnityEngine.Renderer>().material = LightOn1;
            yield return new UnityEngine.WaitForSeconds(0.1F);
            GetComponent<UnityEngine.Renderer>().material = LightOn1;
            yield return new UnityEngine.WaitForSeconds(0.1F);
            GetComponent<UnityEngine.Renderer>().material = LightOn4;
            yield return new UnityEngine.WaitForSeconds(0.1F);
            GetComponent<UnityEngine.Renderer>().material = LightOn1;
            yield return new UnityEngine.WaitForSeconds(0.1F);
            GetComponent<UnityEngine.Renderer>().material = LightOn1;
            yield return new UnityEngine.WaitForSeconds(0.1F);
            GetComponent<UnityEngine.Renderer>().material = LightOn4;
            yield return new UnityEngine.WaitForSeconds(0.1F);
            GetComponent<UnityEngine.Renderer>().material = LightOn1;
            yield return new UnityEngine.WaitForSeconds(0.1F);
            GetComponent<UnityEngine.Renderer>().material = LightOn1;
            yield return new UnityEngine.WaitForSeconds(0.1F);
            GetComponent<UnityEngine.Renderer>().material = LightOn4;
            yield return new UnityEngine.WaitForSeconds(0.1F);
            GetComponent<UnityEngine.Renderer>().material = LightOn1;
            yield return new UnityEngine.WaitForSeconds(0.1F);
            GetComponent<UnityEngine.Renderer>().material = LightOn1;
            yield return new UnityEngine.WaitForSeconds(0.1F);
            GetComponent<UnityEngine.Renderer>().material = LightOn4;
            yield return new UnityEngine.WaitForSeconds(0.1F);
            GetComponent<UnityEngine.Renderer>().material = LightOn1;
            yield return new UnityEngine.WaitForSeconds(0.1F);
            GetComponent<UnityEngine.Renderer>().material = LightOn1;
            yield return new UnityEngine.WaitForSeconds(0.1F);
            GetComponent<UnityEngine.Renderer>().material = LightOn4;
            yield return new UnityEngine.WaitForSeconds(0.1F);
            GetComponent<UnityEngine.Renderer>().material = LightOn1;
            yield return new UnityEngine.WaitForSeconds(0.1F);
            // Second phase: a slower chase through LightOn2, LightOn3 and LightOn4 every 0.2 s,
            // six rounds of three. After it the loop starts over with LightOn1.
            GetComponent<UnityEngine.Renderer>().material = LightOn2;
            yield return new UnityEngine.WaitForSeconds(0.2F);
            GetComponent<UnityEngine.Renderer>().material = LightOn3;
            yield return new UnityEngine.WaitForSeconds(0.2F);
            GetComponent<UnityEngine.Renderer>().material = LightOn4;
            yield return new UnityEngine.WaitForSeconds(0.2F);
            GetComponent<UnityEngine.Renderer>().material = LightOn2;
            yield return new UnityEngine.WaitForSeconds(0.2F);
            GetComponent<UnityEngine.Renderer>().material = LightOn3;
            yield return new UnityEngine.WaitForSeconds(0.2F);
            GetComponent<UnityEngine.Renderer>().material = LightOn4;
            yield return new UnityEngine.WaitForSeconds(0.2F);
            GetComponent<UnityEngine.Renderer>().material = LightOn2;
            yield return new UnityEngine.WaitForSeconds(0.2F);
            GetComponent<UnityEngine.Renderer>().material = LightOn3;
            yield return new UnityEngine.WaitForSeconds(0.2F);
            GetComponent<UnityEngine.Renderer>().material = LightOn4;
            yield return new UnityEngine.WaitForSeconds(0.2F);
            GetComponent<UnityEngine.Renderer>().material = LightOn2;
            yield return new UnityEngine.WaitForSeconds(0.2F);
            GetComponent<UnityEngine.Renderer>().material = LightOn3;
            yield return new UnityEngine.WaitForSeconds(0.2F);
            GetComponent<UnityEngine.Renderer>().material = LightOn4;
            yield return new UnityEngine.WaitForSeconds(0.2F);
            GetComponent<UnityEngine.Renderer>().material = LightOn2;
            yield return new UnityEngine.WaitForSeconds(0.2F);
            GetComponent<UnityEngine.Renderer>().material = LightOn3;
            yield return new UnityEngine.WaitForSeconds(0.2F);
            GetComponent<UnityEngine.Renderer>().material = LightOn4;
            yield return new UnityEngine.WaitForSeconds(0.2F);
            GetComponent<UnityEngine.Renderer>().material = LightOn2;
            yield return new UnityEngine.WaitForSeconds(0.2F);
            GetComponent<UnityEngine.Renderer>().material = LightOn3;
            yield return new UnityEngine.WaitForSeconds(0.2F);
            GetComponent<UnityEngine.Renderer>().material = LightOn4;
            yield return new UnityEngine.WaitForSeconds(0.2F);
        }
    }

    /// <summary>
    /// Only clears the flag. It neither changes the material nor stops Licht, so a pass already
    /// running would play to its end and then exit the loop.
    /// </summary>
    public virtual void Main()
    {
        an = false;
    }
}
