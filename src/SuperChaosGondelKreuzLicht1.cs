/*
 * Makes the attached Renderer flash by swapping between the LichtAn and LichtAus materials in
 * response to keyboard input. Update reads F6 and Space each frame. F6 toggles Strobo between 0
 * and 1. While Strobo is 1, the slow pattern Licht runs when Space is up and the fast pattern
 * Licht2 runs while Space is held. Each coroutine loops on its own flag (an or an2), which is read
 * only between passes, so Update stops them by name with StopCoroutine or StopAllCoroutines to end
 * them mid-pass, then forces the off material.
 */
using System;

[Serializable]
public class SuperChaosGondelKreuzLicht1 : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Runs every frame. The blocks are separate ifs, so several can fire in the same frame, and
    /// their order decides the result, as traced in the comments below.
    /// </summary>
    public virtual void Update()
    {
        // An F6 press flips Strobo: 0 becomes 1, and any other value becomes 0. The else binds to
        // the inner if, so Strobo changes only on the press frame. The release blocks below then
        // act on the value set here.
        if (UnityEngine.Input.GetKeyDown("f6")) if (Strobo == 0) Strobo = 1; else Strobo = 0;
        // Release with the strobe switched off: StopAllCoroutines halts whichever pattern is
        // running, even mid-pass, and the off material is forced so the light cannot stay lit.
        if (UnityEngine.Input.GetKeyUp("f6") && Strobo == 0)
        {
            StopAllCoroutines();
            an = false;
            GetComponent<UnityEngine.Renderer>().material = LichtAus;
        }

        // Release with the strobe switched on starts the slow pattern. Starting it by string name
        // is what lets the StopCoroutine("Licht") call below find and stop it.
        if (UnityEngine.Input.GetKeyUp("f6") && Strobo == 1)
        {
            an = true;
            StartCoroutine("Licht");
        }

        // A Space release while strobing restarts the slow pattern, and the last block of this
        // same frame then stops Licht2. Licht waits 0.1 s before its first material change, so the
        // off material set by that block holds until then.
        if (UnityEngine.Input.GetKeyUp(UnityEngine.KeyCode.Space) && Strobo == 1)
        {
            an = true;
            StartCoroutine("Licht");
        }

        // A Space press halts the slow pattern mid-pass and darkens the light. This must come
        // before the next block so that only Licht2 runs while Space is held.
        if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.Space) && Strobo == 1)
        {
            StopCoroutine("Licht");
            an = false;
            GetComponent<UnityEngine.Renderer>().material = LichtAus;
        }

        // Fires in the same press frame as the block above and starts the fast pattern. It keeps
        // looping until Space is released.
        if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.Space) && Strobo == 1)
        {
            an2 = true;
            StartCoroutine("Licht2");
        }

        // A Space release ends the fast pattern and forces the dark material, because Licht2 can
        // be stopped right after setting LichtAn.
        if (UnityEngine.Input.GetKeyUp(UnityEngine.KeyCode.Space) && Strobo == 1)
        {
            StopCoroutine("Licht2");
            an2 = false;
            GetComponent<UnityEngine.Renderer>().material = LichtAus;
        }
    }

    /// <summary>
    /// Slow pattern of 60 steps, each a 0.1 s wait followed by a material set, so one pass lasts 6
    /// s. The first 24 steps form eight on-off-off groups (0.1 s lit, 0.2 s dark). The remaining 36
    /// form six groups of three on and three off (0.3 s lit, 0.3 s dark). Setting the same material
    /// again only lengthens that phase.
    /// </summary>
    public virtual System.Collections.IEnumerator Licht()
    {
        // an is checked only here, between passes. Clearing it still lets the current 6 s pass
        // finish, which is why Update stops the coroutine by name for an immediate halt.
        while (an)
        {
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
            // From here on, the groups are three on followed by three off.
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
            GetComponent<UnityEngine.Renderer>().material = LichtAus;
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
            GetComponent<UnityEngine.Renderer>().material = LichtAus;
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
            GetComponent<UnityEngine.Renderer>().material = LichtAus;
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
            GetComponent<UnityEngine.Renderer>().material = LichtAus;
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
            GetComponent<UnityEngine.Renderer>().material = LichtAus;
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
            GetComponent<UnityEngine.Renderer>().material = LichtAus;
        }
    }

    /// <summary>
    /// Fast pattern with 0.05 s steps: on, four offs, on, so one pass lasts 0.3 s. The last step of
    /// a pass and the first step of the next both set LichtAn. Once it repeats, the light is lit
    /// for 0.1 s and dark for 0.2 s. On the very first pass, the opening flash lasts only 0.05 s.
    /// </summary>
    public virtual System.Collections.IEnumerator Licht2()
    {
        // Read only between passes, so clearing an2 alone lets up to 0.3 s of pattern run on.
        // Update stops this coroutine by name instead.
        while (an2)
        {
            yield return new UnityEngine.WaitForSeconds(0.05f);
            GetComponent<UnityEngine.Renderer>().material = LichtAn;
            yield return new UnityEngine.WaitForSeconds(0.05f);
            GetComponent<UnityEngine.Renderer>().material = LichtAus;
            yield return new UnityEngine.WaitForSeconds(0.05f);
            GetComponent<UnityEngine.Renderer>().material = LichtAus;
            yield return new UnityEngine.WaitForSeconds(0.05f);
            GetComponent<UnityEngine.Renderer>().material = LichtAus;
            yield return new UnityEngine.WaitForSeconds(0.05f);
            GetComponent<UnityEngine.Renderer>().material = LichtAus;
            yield return new UnityEngine.WaitForSeconds(0.05f);
            GetComponent<UnityEngine.Renderer>().material = LichtAn;
        }
    }

    /// <summary>
    /// Material shown while the light is lit. Both coroutines assign it to the Renderer's material
    /// property.
    /// </summary>
    public UnityEngine.Material LichtAn;

    /// <summary>
    /// Material for the dark state. Update also sets it every time it stops a pattern early.
    /// </summary>
    public UnityEngine.Material LichtAus;

    /// <summary>
    /// Loop guard for Licht. It is set true before each StartCoroutine("Licht") and false whenever
    /// that pattern is stopped.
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
    /// Clears both loop guards. Any running pattern then ends after finishing its current pass, not
    /// at once.
    /// </summary>
    public virtual void Main()
    {
        an = false;
        an2 = false;
    }

    /// <summary>
    /// Empty. All state lives in the public fields.
    /// </summary>
    public SuperChaosGondelKreuzLicht1() : base()
    {
    }
}
