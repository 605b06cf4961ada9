/*
 * Makes the attached Renderer flash by swapping between the LichtAn and LichtAus materials, using
 * the same F6 and Space handling as SuperChaosGondelKreuzLicht1 but with its own timing and phase.
 * F6 toggles Strobo. While Strobo is 1, the slow pattern Licht runs when Space is up and the
 * faster Licht2 runs while Space is held. Each coroutine loops on its own flag, read only between
 * passes, so Update stops them by name to end them mid-pass. A Space release here stops Licht2
 * without forcing the dark material.
 */
using System;

[Serializable]
public class SuperChaosGondelKreuzLicht2 : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Runs every frame. The blocks are independent ifs, so in one frame a press or release can
    /// trigger several of them in sequence.
    /// </summary>
    public virtual void Update()
    {
        // An F6 press flips Strobo: 0 becomes 1, and any other value becomes 0. The else belongs
        // to the inner if, so nothing changes on frames without the press.
        if (UnityEngine.Input.GetKeyDown("f6")) if (Strobo == 0) Strobo = 1; else Strobo = 0;
        // Release in off mode: StopAllCoroutines cuts either pattern mid-pass, and the dark
        // material is forced so the light cannot freeze while lit.
        if (UnityEngine.Input.GetKeyUp("f6") && Strobo == 0)
        {
            StopAllCoroutines();
            an = false;
            GetComponent<UnityEngine.Renderer>().material = LichtAus;
        }

        // Release in on mode starts Licht by string name, which the StopCoroutine("Licht") call
        // below depends on.
        if (UnityEngine.Input.GetKeyUp("f6") && Strobo == 1)
        {
            an = true;
            StartCoroutine("Licht");
        }

        // A Space release while strobing resumes the slow pattern. The last block of this frame
        // stops Licht2, whose final material stays until Licht's first step sets LichtAus 0.1 s
        // later.
        if (UnityEngine.Input.GetKeyUp(UnityEngine.KeyCode.Space) && Strobo == 1)
        {
            an = true;
            StartCoroutine("Licht");
        }

        // A Space press halts the slow pattern and darkens the light. Running before the next
        // block ensures that only Licht2 is active while Space is held.
        if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.Space) && Strobo == 1)
        {
            StopCoroutine("Licht");
            an = false;
            GetComponent<UnityEngine.Renderer>().material = LichtAus;
        }

        // Fires in the same press frame as the block above and starts the fast pattern.
        if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.Space) && Strobo == 1)
        {
            an2 = true;
            StartCoroutine("Licht2");
        }

        // Unlike the F6 release handling, this block sets no material. Licht, restarted earlier in
        // this frame, takes over after 0.1 s.
        if (UnityEngine.Input.GetKeyUp(UnityEngine.KeyCode.Space) && Strobo == 1)
        {
            StopCoroutine("Licht2");
            an2 = false;
        }
    }

    /// <summary>
    /// Slow pattern of 66 steps, each a 0.1 s wait followed by a material set, so one pass lasts
    /// 6.6 s. After one opening off step come eight on-off-off groups (0.1 s lit, 0.2 s dark). Then
    /// come seven groups of four on and two off (0.4 s lit, 0.2 s dark).
    /// </summary>
    public virtual System.Collections.IEnumerator Licht()
    {
        // an is read only here, between passes. Clearing it alone lets up to 6.6 s of pattern run
        // on, hence the StopCoroutine calls in Update.
        while (an)
        {
            yield return new UnityEngine.WaitForSeconds(0.1f);
            // Opening off step. On later passes it follows the single off step at the end of the
            // previous pass, giving that final group its full 0.2 s dark phase.
            GetComponent<UnityEngine.Renderer>().material = LichtAus;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            GetComponent<UnityEngine.Renderer>().material = LichtAn;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            GetComponent<UnityEngine.Renderer>().material = LichtAus;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            GetComponent<UnityEngine.Renderer>().material = LichtAus;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            GetComponent<UnityEngine.Renderer>().material = LichtAn;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            GetComponent<UnityEngine.Renderer>().material = LichtAus;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            GetComponent<UnityEngine.Renderer>().material = LichtAus;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            GetComponent<UnityEngine.Renderer>().material = LichtAn;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            GetComponent<UnityEngine.Renderer>().material = LichtAus;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            GetComponent<UnityEngine.Renderer>().material = LichtAus;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            GetComponent<UnityEngine.Renderer>().material = LichtAn;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            GetComponent<UnityEngine.Renderer>().material = LichtAus;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            GetComponent<UnityEngine.Renderer>().material = LichtAus;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            GetComponent<UnityEngine.Renderer>().material = LichtAn;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            GetComponent<UnityEngine.Renderer>().material = LichtAus;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            GetComponent<UnityEngine.Renderer>().material = LichtAus;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            GetComponent<UnityEngine.Renderer>().material = LichtAn;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            GetComponent<UnityEngine.Renderer>().material = LichtAus;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            GetComponent<UnityEngine.Renderer>().material = LichtAus;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            GetComponent<UnityEngine.Renderer>().material = LichtAn;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            GetComponent<UnityEngine.Renderer>().material = LichtAus;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            GetComponent<UnityEngine.Renderer>().material = LichtAus;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            GetComponent<UnityEngine.Renderer>().material = LichtAn;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            GetComponent<UnityEngine.Renderer>().material = LichtAus;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            GetComponent<UnityEngine.Renderer>().material = LichtAus;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            // From here on, the groups are four on followed by two off.
            GetComponent<UnityEngine.Renderer>().material = LichtAn;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            GetComponent<UnityEngine.Renderer>().material = LichtAn;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            GetComponent<UnityEngine.Renderer>().material = LichtAn;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            GetComponent<UnityEngine.Renderer>().material = LichtAn;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            GetComponent<UnityEngine.Renderer>().material = LichtAus;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            GetComponent<UnityEngine.Renderer>().material = LichtAus;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            GetComponent<UnityEngine.Renderer>().material = LichtAn;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            GetComponent<UnityEngine.Renderer>().material = LichtAn;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            GetComponent<UnityEngine.Renderer>().material = LichtAn;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            GetComponent<UnityEngine.Renderer>().material = LichtAn;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            GetComponent<UnityEngine.Renderer>().material = LichtAus;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            GetComponent<UnityEngine.Renderer>().material = LichtAus;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            GetComponent<UnityEngine.Renderer>().material = LichtAn;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            GetComponent<UnityEngine.Renderer>().material = LichtAn;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            GetComponent<UnityEngine.Renderer>().material = LichtAn;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            GetComponent<UnityEngine.Renderer>().material = LichtAn;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            GetComponent<UnityEngine.Renderer>().material = LichtAus;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            GetComponent<UnityEngine.Renderer>().material = LichtAus;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            GetComponent<UnityEngine.Renderer>().material = LichtAn;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            GetComponent<UnityEngine.Renderer>().material = LichtAn;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            GetComponent<UnityEngine.Renderer>().material = LichtAn;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            GetComponent<UnityEngine.Renderer>().material = LichtAn;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            GetComponent<UnityEngine.Renderer>().material = LichtAus;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            GetComponent<UnityEngine.Renderer>().material = LichtAus;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            GetComponent<UnityEngine.Renderer>().material = LichtAn;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            GetComponent<UnityEngine.Renderer>().material = LichtAn;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            GetComponent<UnityEngine.Renderer>().material = LichtAn;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            GetComponent<UnityEngine.Renderer>().material = LichtAn;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            GetComponent<UnityEngine.Renderer>().material = LichtAus;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            GetComponent<UnityEngine.Renderer>().material = LichtAus;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            GetComponent<UnityEngine.Renderer>().material = LichtAn;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            GetComponent<UnityEngine.Renderer>().material = LichtAn;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            GetComponent<UnityEngine.Renderer>().material = LichtAn;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            GetComponent<UnityEngine.Renderer>().material = LichtAn;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            GetComponent<UnityEngine.Renderer>().material = LichtAus;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            GetComponent<UnityEngine.Renderer>().material = LichtAus;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            GetComponent<UnityEngine.Renderer>().material = LichtAn;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            GetComponent<UnityEngine.Renderer>().material = LichtAn;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            GetComponent<UnityEngine.Renderer>().material = LichtAn;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            GetComponent<UnityEngine.Renderer>().material = LichtAn;
            yield return new UnityEngine.WaitForSeconds(0.1f);
            // The last group has only one off step here. Its second off step is the opening step
            // of the next pass.
            GetComponent<UnityEngine.Renderer>().material = LichtAus;
        }
    }

    /// <summary>
    /// Fast pattern with 0.07 s steps: off, on, off, off, on, off, so a pass lasts 0.42 s. The lit
    /// steps fall at 0.14 s and 0.35 s, and the next pass's first lit step falls at 0.56 s. As a
    /// result, the light flashes for 0.07 s every 0.21 s, evenly spaced across passes.
    /// </summary>
    public virtual System.Collections.IEnumerator Licht2()
    {
        // Checked only between passes, so clearing an2 alone would let up to one 0.42 s pass run
        // on.
        while (an2)
        {
            yield return new UnityEngine.WaitForSeconds(0.07f);
            GetComponent<UnityEngine.Renderer>().material = LichtAus;
            yield return new UnityEngine.WaitForSeconds(0.07f);
            GetComponent<UnityEngine.Renderer>().material = LichtAn;
            yield return new UnityEngine.WaitForSeconds(0.07f);
            GetComponent<UnityEngine.Renderer>().material = LichtAus;
            yield return new UnityEngine.WaitForSeconds(0.07f);
            GetComponent<UnityEngine.Renderer>().material = LichtAus;
            yield return new UnityEngine.WaitForSeconds(0.07f);
            GetComponent<UnityEngine.Renderer>().material = LichtAn;
            yield return new UnityEngine.WaitForSeconds(0.07f);
            GetComponent<UnityEngine.Renderer>().material = LichtAus;
        }
    }

    /// <summary>
    /// Material shown while the light is lit. Both patterns assign it to the Renderer's material
    /// property.
    /// </summary>
    public UnityEngine.Material LichtAn;

    /// <summary>
    /// Material for the dark state. Update sets it when F6 switches the strobe off or Space is
    /// pressed.
    /// </summary>
    public UnityEngine.Material LichtAus;

    /// <summary>
    /// Loop guard for Licht. It is set true right before each start and false whenever Licht is
    /// stopped.
    /// </summary>
    public bool an;

    /// <summary>
    /// Loop guard for Licht2. It is set true on a Space press and false on the release.
    /// </summary>
    public bool an2;

    /// <summary>
    /// Strobe mode. Only 0 and 1 are acted on: with 1, F6 and Space releases start patterns; with
    /// 0, Space does nothing.
    /// </summary>
    public int Strobo;

    /// <summary>
    /// Clears both loop guards. Any running pattern stops only after its current pass ends.
    /// </summary>
    public virtual void Main()
    {
        an = false;
        an2 = false;
    }

    /// <summary>
    /// Empty. All state lives in the public fields.
    /// </summary>
    public SuperChaosGondelKreuzLicht2() : base()
    {
    }
}
