/// <summary>
/// Toggles a looping light show on this object's Renderer with the F6 key. Update watches for F6
/// being released and uses the shared flag an to start either boolAN or boolAUS, and both of them
/// wait 0.2 s before acting. boolAN raises the flag and then starts Licht. Licht checks the flag at
/// the top of each pass and, while it is true, steps the material through a fixed script of about
/// 45 s: shader resets, color ramps, solid blocks, fades and single-step blips. boolAUS clears the
/// flag, puts Color_004 back on the Renderer and stops every coroutine on this component, which is
/// what halts Licht partway through a pass.
/// </summary>
[System.Serializable]
public class LichtArm5 : UnityEngine.MonoBehaviour {
    /// <summary>
    /// Material that boolAUS assigns back to the Renderer when the show is switched off. It
    /// replaces the per-renderer material whose shader and color Licht has been overwriting. As a
    /// public field of a MonoBehaviour it is serialized by Unity and can be set in the Inspector;
    /// nothing in this class assigns it.
    /// </summary>
    public UnityEngine.Material Color_004;
    /// <summary>
    /// Shared on/off flag. It starts false, so the first F6 release takes the boolAN path. boolAN
    /// sets it to true and boolAUS sets it to false, each only after its 0.2 s delay. Update reads
    /// it to choose which of the two to start, and Licht reads it once per pass to decide whether
    /// to play its roughly 45-second script again.
    /// </summary>
    public bool an;
    /// <summary>
    /// Does no setup, so an keeps its default false and Color_004 keeps whatever value was
    /// serialized for it.
    /// </summary>
    public LichtArm5() { }
    /// <summary>
    /// Called by Unity once per frame. Input.GetKeyUp is true only in the frame the key is
    /// released, so holding F6 does nothing, and each release leads to at most one of the two
    /// branches below.
    /// </summary>
    public virtual void Update() {
        // Off state: the release schedules the switch-on. StartCoroutine runs boolAN only up to
        // its first yield, the 0.2 s wait, so an is still false when the next test runs in this
        // same frame. That keeps this release from also starting boolAUS.
        if (UnityEngine.Input.GetKeyUp("f6") && an == false) StartCoroutine(boolAN());
        // On state: the release schedules the switch-off. Example: the show has been running for a
        // while with an true, and F6 is released in frame N. The first test fails, this one
        // passes, boolAUS starts, and about 0.2 s later it stops Licht.
        if (UnityEngine.Input.GetKeyUp("f6") && an == true) StartCoroutine(boolAUS());
    }
    /// <summary>
    /// Switch-on coroutine, started from Update. It waits, raises the flag, then hands over to
    /// Licht. Licht first waits 0.1 s before its shader write and another 0.1 s before its first
    /// color, so the first visible change comes about 0.4 s after the key is released.
    /// </summary>
    public virtual System.Collections.IEnumerator boolAN() {
        // WaitForSeconds counts scaled game time, so with Time.timeScale at 0 this delay and every
        // wait in Licht stop advancing.
        yield return new UnityEngine.WaitForSeconds(0.2f);
        // The flag has to be true before Licht starts. Licht tests it at its while check before
        // yielding anything, and if an were still false the loop would end at once without
        // touching the material.
        an = true;
        // Licht becomes a separate coroutine owned by this MonoBehaviour, so boolAN finishes here
        // while Licht keeps running. After this point Licht ends only through StopAllCoroutines in
        // boolAUS, or by finding the flag false at the top of a pass.
        StartCoroutine(Licht());
    }
    /// <summary>
    /// Switch-off coroutine, started from Update while an is true. After its delay it clears the
    /// flag, swaps the Renderer's material for Color_004 and stops every coroutine on this
    /// component. Licht goes on changing colors during the 0.2 s wait, so the object keeps flashing
    /// until the swap.
    /// </summary>
    public virtual System.Collections.IEnumerator boolAUS() {
        // Matches boolAN's 0.2 s delay. While this wait runs, Licht is still active and still
        // writing colors into the renderer's material.
        yield return new UnityEngine.WaitForSeconds(0.2f);
        // Clearing the flag alone would not halt the show. Licht tests it only at the top of each
        // pass, which can be up to about 45 s away. The new value does matter to Update, which
        // takes the switch-on branch again on the next F6 release.
        an = false;
        // Assigning a whole material replaces the instance whose shader Licht set to
        // Self-Illumin/Diffuse and whose color it kept rewriting. The object therefore returns to
        // the look of Color_004 in one step rather than keeping the last color of the show. The
        // Renderer is looked up on this same GameObject, so one must be present there, or the
        // access fails with an exception.
        this.GetComponent<UnityEngine.Renderer>().material = Color_004;
        // Stops every coroutine started on this MonoBehaviour, Licht included, wherever it is
        // waiting, so no later Licht step can write into the newly assigned material. The swap and
        // the stop happen in the same resumption of this coroutine, so Licht gets no chance to run
        // between them. This coroutine is stopped too, but it has nothing left to do.
        StopAllCoroutines();
    }
    /// <summary>
    /// Main show coroutine, started by boolAN. One pass of the loop is about 45.2 s of waits: four
    /// rainbow sweeps of about 6.2 s each, a short gray fade to black, 11.125 s of solid color
    /// blocks, ten flash-and-fade pulses, and a dark tail with single-step colored blips. The times
    /// below count waits only. WaitForSeconds resumes on the first frame after its time has passed,
    /// so real timings run a little later, most of all for the 0.05 s and 0.025 s steps.
    /// </summary>
    public virtual System.Collections.IEnumerator Licht() {
        // The flag is read only here, once per pass. Each write below goes through
        // GetComponent<Renderer>().material, which in Unity gives this renderer its own material
        // instance. The shader and color changes therefore stay on this object and leave the
        // shared asset as it was.
        while (an == true) {
            // First 0.1 s step of every pass. On later passes this wait is also what holds the
            // black written at the very end of the loop body, because the body ends on a color
            // write with no wait after it.
            yield return new UnityEngine.WaitForSeconds(0.1f);
            // Switches the material to the Self-Illumin/Diffuse shader, looked up by name each
            // time. Shader.Find can find it only if the shader is present in the build. The same
            // write opens each of the four rainbow sweeps, at 0.1 s, 6.3 s, 12.5 s and 18.7 s into
            // a pass.
            this.GetComponent<UnityEngine.Renderer>().material.shader = UnityEngine.Shader.Find("Self-Illumin/Diffuse");
            yield return new UnityEngine.WaitForSeconds(0.1f);
            // First leg of the sweep, white to yellow. Starting from white at 0.2 s into the pass,
            // blue drops by 0.1 per write while red and green stay at 1, so the leg runs (1,1,1),
            // (1,1,0.9) … (1,1,0) over eleven writes. Each write follows a 0.1 s wait.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0.9f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0.8f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0.7f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            // Worked step: counting white as step k = 0, step k has blue = 1 − 0.1k and appears at
            // 0.2 + 0.1k s. For k = 4 that is (1,1,0.6) at 0.6 s, this write.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0.6f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0.5f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0.4f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0.3f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0.2f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0.1f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            // Pure yellow (1,1,0) at 1.2 s into the pass. It ends the first leg and starts the
            // second, in which red falls instead of blue.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            // Second leg, yellow to green: red drops from 0.9 to 0 in steps of 0.1, with green
            // held at 1 and blue at 0. That is ten writes over 1.0 s, ending on pure green at 2.2
            // s.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.9f, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.8f, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.7f, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.6f, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            // Worked step: in this leg red equals 2.2 minus the time into the pass. At 1.7 s that
            // gives 2.2 − 1.7 = 0.5, the (0.5,1,0) written here.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.5f, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.4f, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.3f, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.2f, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.1f, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            // Pure green (0,1,0). The next five writes move red and blue up together by 0.1 and
            // green down by 0.1, so all three channels meet at (0.5,0.5,0.5).
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            // Third leg, green to gray: step n, from 1 to 5, is (0.1n, 1 − 0.1n, 0.1n). For n = 3
            // that is (0.3,0.7,0.3). The whole leg takes half a second.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.1f, 0.9f, 0.1f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.2f, 0.8f, 0.2f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.3f, 0.7f, 0.3f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.4f, 0.6f, 0.4f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            // Mid gray at 2.7 s into the pass. The same rule carries on past this midpoint, so the
            // next five writes take the color on to magenta.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            // Fourth leg, gray to magenta: continuing the rule with n = 6 to 10 gives
            // (0.6,0.4,0.6) up to (1,0,1), reached at 3.2 s.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.6f, 0.4f, 0.6f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.7f, 0.3f, 0.7f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.8f, 0.2f, 0.8f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.9f, 0.1f, 0.9f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            // Pure magenta (1,0,1). For the next twenty writes red stays at 1 and green at 0; only
            // blue moves, first down and then back up.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            // Fifth leg, magenta to red: blue falls 0.9, 0.8 … 0, reaching pure red (1,0,0) at 4.2
            // s after ten 0.1 s steps.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.9f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.8f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.7f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.6f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            // Worked step: in the fifth leg blue equals 4.2 minus the time into the pass. At 3.7 s
            // that gives (1,0,0.5), written here.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.5f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.4f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.3f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.2f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.1f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            // Pure red, the turning point of a down-and-up ramp. The next ten writes raise blue
            // again in the same 0.1 steps, mirroring the previous ten in reverse.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            // Sixth leg, red back to magenta: blue climbs from 0.1 to 1, ending on (1,0,1) at 5.2
            // s, the same color the fifth leg started from.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.1f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.2f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.3f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.4f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            // Worked step: (1,0,0.5) at 4.7 s, the same value as one second earlier, because this
            // leg mirrors the previous one around pure red.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.5f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.6f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.7f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.8f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.9f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            // Magenta again. The last leg raises green instead of blue, moving toward white.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            // Seventh leg: green rises from 0.1 to 0.9 with red and blue at 1. That is nine
            // writes, stopping one step short of white at (1,0.9,1), 6.1 s into the pass.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0.1f, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0.2f, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0.3f, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0.4f, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            // Worked step: (1,0.5,1) at 5.7 s, halfway up the seventh leg.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0.5f, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0.6f, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0.7f, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0.8f, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            // Last color of the sweep. The next sweep opens with white (1,1,1), the value this
            // ramp would reach on a tenth step, so the handoff finishes the ramp.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0.9f, 1);
            // Two waits in a row hold (1,0.9,1) for 0.2 s, twice the usual step. Counted from the
            // shader write that opened it, the sweep spans 62 waits, or 6.2 s: 60 color steps plus
            // these two.
            yield return new UnityEngine.WaitForSeconds(0.1f);
            // This second wait of the pair comes right before the next shader write. In the fourth
            // sweep the matching wait is 0.05 s instead.
            yield return new UnityEngine.WaitForSeconds(0.1f);
            // Second rainbow sweep, 6.3 s into the pass. It repeats the first sweep write for
            // write: the same 60 colors at the same 0.1 s spacing, ending on (1,0.9,1) with a 0.2
            // s hold. The four sweeps are separate copies, so a change to one leaves the others as
            // they are.
            this.GetComponent<UnityEngine.Renderer>().material.shader = UnityEngine.Shader.Find("Self-Illumin/Diffuse");
            yield return new UnityEngine.WaitForSeconds(0.1f);
            // White again at 6.4 s, one step after the shader write, as in the first sweep.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0.9f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0.8f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0.7f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0.6f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0.5f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0.4f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0.3f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0.2f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0.1f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            // Yellow of the second sweep at 7.4 s, exactly 6.2 s after the first sweep's yellow at
            // 1.2 s. Every color in a sweep lands 6.2 s after its counterpart in the previous
            // sweep.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.9f, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.8f, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.7f, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.6f, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.5f, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.4f, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.3f, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.2f, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.1f, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            // Pure green at 8.4 s into the pass. The gray and magenta turning points follow at 8.9
            // s and 9.4 s.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.1f, 0.9f, 0.1f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.2f, 0.8f, 0.2f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.3f, 0.7f, 0.3f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.4f, 0.6f, 0.4f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.6f, 0.4f, 0.6f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.7f, 0.3f, 0.7f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.8f, 0.2f, 0.8f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.9f, 0.1f, 0.9f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.9f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.8f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.7f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.6f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.5f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.4f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.3f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.2f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.1f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            // Pure red of the second sweep at 10.4 s; its magenta comes back at 11.4 s.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.1f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.2f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.3f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.4f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.5f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.6f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.7f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.8f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.9f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0.1f, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0.2f, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0.3f, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0.4f, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0.5f, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0.6f, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0.7f, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0.8f, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            // Closing (1,0.9,1) of the second sweep at 12.3 s.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0.9f, 1);
            // Same 0.2 s hold as in the first sweep. The third sweep's shader write follows at
            // 12.5 s.
            yield return new UnityEngine.WaitForSeconds(0.1f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            // Third sweep, starting 12.5 s into the pass and identical to the first two. Its white
            // comes at 12.6 s and its closing (1,0.9,1) at 18.5 s.
            this.GetComponent<UnityEngine.Renderer>().material.shader = UnityEngine.Shader.Find("Self-Illumin/Diffuse");
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0.9f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0.8f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0.7f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0.6f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0.5f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0.4f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0.3f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0.2f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0.1f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            // Yellow of the third sweep at 13.6 s.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.9f, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.8f, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.7f, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.6f, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.5f, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.4f, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.3f, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.2f, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.1f, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            // Pure green of the third sweep at 14.6 s; gray follows at 15.1 s and magenta at 15.6
            // s.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.1f, 0.9f, 0.1f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.2f, 0.8f, 0.2f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.3f, 0.7f, 0.3f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.4f, 0.6f, 0.4f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.6f, 0.4f, 0.6f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.7f, 0.3f, 0.7f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.8f, 0.2f, 0.8f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.9f, 0.1f, 0.9f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.9f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.8f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.7f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.6f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.5f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.4f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.3f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.2f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.1f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            // Pure red of the third sweep at 16.6 s.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.1f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.2f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.3f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.4f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.5f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.6f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.7f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.8f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.9f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0.1f, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0.2f, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0.3f, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0.4f, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0.5f, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0.6f, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0.7f, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0.8f, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0.9f, 1);
            // The 0.2 s hold again, bringing the pass to 18.7 s.
            yield return new UnityEngine.WaitForSeconds(0.1f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            // Fourth and last sweep, 18.7 s into the pass. Its colors match the other three, but
            // its final color is held 0.15 s rather than 0.2 s. After it comes a gray fade instead
            // of another shader write.
            this.GetComponent<UnityEngine.Renderer>().material.shader = UnityEngine.Shader.Find("Self-Illumin/Diffuse");
            yield return new UnityEngine.WaitForSeconds(0.1f);
            // White of the fourth sweep at 18.8 s.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0.9f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0.8f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0.7f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0.6f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0.5f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0.4f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0.3f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0.2f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0.1f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.9f, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.8f, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.7f, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.6f, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.5f, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.4f, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.3f, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.2f, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.1f, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            // Pure green of the fourth sweep at 20.8 s, one second after its yellow.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.1f, 0.9f, 0.1f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.2f, 0.8f, 0.2f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.3f, 0.7f, 0.3f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.4f, 0.6f, 0.4f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.6f, 0.4f, 0.6f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.7f, 0.3f, 0.7f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.8f, 0.2f, 0.8f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.9f, 0.1f, 0.9f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.9f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.8f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.7f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.6f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.5f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.4f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.3f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.2f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.1f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            // Pure red of the fourth sweep at 22.8 s, after gray at 21.3 s and magenta at 21.8 s.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.1f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.2f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.3f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.4f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.5f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.6f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.7f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.8f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0.9f);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            // Magenta at 23.8 s, starting the last rise of green.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0.1f, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0.2f, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0.3f, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0.4f, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0.5f, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0.6f, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0.7f, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0.8f, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            // (1,0.9,1) at 24.7 s, the end of the last rainbow sweep.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0.9f, 1);
            // With the 0.05 s wait that follows, the final rainbow color is held 0.15 s. After
            // that the show moves to a shorter 0.05 s step.
            yield return new UnityEngine.WaitForSeconds(0.1f);
            yield return new UnityEngine.WaitForSeconds(0.05f);
            // Gray fade: all three channels fall together by 0.1, from 0.9 down to 0, in ten
            // writes 0.05 s apart. Nine 0.05 s waits separate the first write from black, so black
            // is reached 25.3 s into the pass. The shader is not set again here; its last write
            // was at 18.7 s.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.9f, 0.9f, 0.9f);
            yield return new UnityEngine.WaitForSeconds(0.05f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.8f, 0.8f, 0.8f);
            yield return new UnityEngine.WaitForSeconds(0.05f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.7f, 0.7f, 0.7f);
            yield return new UnityEngine.WaitForSeconds(0.05f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.6f, 0.6f, 0.6f);
            yield return new UnityEngine.WaitForSeconds(0.05f);
            // Mid gray (0.5,0.5,0.5) at 25.05 s, four 0.05 s steps into the fade.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f);
            yield return new UnityEngine.WaitForSeconds(0.05f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.4f, 0.4f, 0.4f);
            yield return new UnityEngine.WaitForSeconds(0.05f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.3f, 0.3f, 0.3f);
            yield return new UnityEngine.WaitForSeconds(0.05f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.2f, 0.2f, 0.2f);
            yield return new UnityEngine.WaitForSeconds(0.05f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.1f, 0.1f, 0.1f);
            yield return new UnityEngine.WaitForSeconds(0.05f);
            // Black at 25.3 s, held for one 0.1 s step.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0, 0);
            // Returns to the 0.1 s step for the block of solid colors that follows.
            yield return new UnityEngine.WaitForSeconds(0.1f);
            // Solid-color block: no ramps, the color jumps straight between (0,0.42,1), yellow
            // (1,1,0), green (0,1,0) and red (1,0,0). A color is held by writing the same value
            // again after each 0.1 s wait, so a run of N identical writes shows that color for N ×
            // 0.1 s. This opening blue run has four writes, 0.4 s, starting at 25.4 s.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.42f, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            // A repeated write sets a value the material already has. It adds one more 0.1 s step,
            // and the count of steps decides how long the color stays.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.42f, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.42f, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.42f, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            // Yellow run, seven writes or 0.7 s, starting at 25.8 s. Every yellow, green and red
            // run in this block has seven writes, as do the blue runs between them. One
            // yellow-green-red-blue round therefore lasts 2.8 s.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            // Green run from 26.5 s, 0.7 s long.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            // Red run from 27.2 s. Blue returns at 27.9 s and the round starts over.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            // Second blue run, a full seven writes, unlike the four-write opening run.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.42f, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.42f, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.42f, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.42f, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.42f, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.42f, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.42f, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            // Second round: yellow at 28.6 s, green at 29.3 s, red at 30.0 s, blue at 30.7 s.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.42f, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.42f, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.42f, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.42f, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.42f, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.42f, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.42f, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            // Third round: yellow at 31.4 s, green at 32.1 s, red at 32.8 s, blue at 33.5 s.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.42f, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.42f, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.42f, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.42f, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.42f, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.42f, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.42f, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            // Fourth and last yellow-green-red group: yellow at 34.2 s, green at 34.9 s, red at
            // 35.6 s.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            // Closing blue run of three writes, at 36.3 s, 36.4 s and 36.5 s. Its last step is
            // only 0.025 s, so this blue shows for 0.225 s. The block as a whole is 111 full steps
            // plus that short one, 11.125 s.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.42f, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.42f, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.42f, 1);
            // The 0.025 s step starting here is the fade step used by the next block.
            yield return new UnityEngine.WaitForSeconds(0.025f);
            // Flash-and-fade block: ten pulses in the order white, blue, green, red, yellow,
            // played twice. Each pulse sets a full color, holds it 0.2 s, then lowers it in ten
            // writes 0.025 s apart down to black. One more 0.025 s step follows before the next
            // pulse, 0.45 s per pulse in all. This first white pulse starts at 36.525 s.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 1);
            // The 0.2 s hold at full brightness, eight times as long as each of the fade steps
            // that follow.
            yield return new UnityEngine.WaitForSeconds(0.2f);
            // White fade: every channel drops 0.1 per write, from (0.9,0.9,0.9) down to black. At
            // 60 frames per second a frame lasts about 0.0167 s, so each 0.025 s wait ends on the
            // second frame. The ten-step fade then takes about 0.33 s rather than 0.25 s.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.9f, 0.9f, 0.9f);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.8f, 0.8f, 0.8f);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.7f, 0.7f, 0.7f);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.6f, 0.6f, 0.6f);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.4f, 0.4f, 0.4f);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.3f, 0.3f, 0.3f);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.2f, 0.2f, 0.2f);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.1f, 0.1f, 0.1f);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            // Black at 36.95 s, held for one short step before the blue pulse.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            // Blue pulse at 36.975 s, using the same (0,0.42,1) as the solid-color block.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.42f, 1);
            yield return new UnityEngine.WaitForSeconds(0.2f);
            // Blue fade: at first only the blue channel falls, 0.9, 0.8 … 0.5, while green stays
            // at 0.42. From then on green and blue fall together by 0.1 to black. Example: the
            // sixth write is (0,0.4,0.4), where blue has dropped to about green's level and green
            // moves from 0.42 down to 0.4.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.42f, 0.9f);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.42f, 0.8f);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.42f, 0.7f);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.42f, 0.6f);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.42f, 0.5f);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.4f, 0.4f);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.3f, 0.3f);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.2f, 0.2f);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.1f, 0.1f);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            // Black at 37.4 s, then the green pulse after one 0.025 s step.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            // Green pulse at 37.425 s. Only the green channel is set, so the fade runs (0,0.9,0),
            // (0,0.8,0) … black.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.2f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.9f, 0);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.8f, 0);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.7f, 0);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.6f, 0);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.5f, 0);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.4f, 0);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.3f, 0);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.2f, 0);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.1f, 0);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            // Red pulse at 37.875 s, fading only the red channel.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.2f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.9f, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.8f, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.7f, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.6f, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.5f, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.4f, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.3f, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.2f, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.1f, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            // Yellow pulse at 38.325 s. Red and green fall together, from (0.9,0.9,0) down to
            // black, so the hue stays yellow while it dims.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.2f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.9f, 0.9f, 0);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.8f, 0.8f, 0);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.7f, 0.7f, 0);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.6f, 0.6f, 0);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.5f, 0.5f, 0);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.4f, 0.4f, 0);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.3f, 0.3f, 0);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.2f, 0.2f, 0);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.1f, 0.1f, 0);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            // Second round of the five pulses, starting with white at 38.775 s. It repeats the
            // first round write for write, 2.25 s per round.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 1);
            yield return new UnityEngine.WaitForSeconds(0.2f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.9f, 0.9f, 0.9f);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.8f, 0.8f, 0.8f);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.7f, 0.7f, 0.7f);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.6f, 0.6f, 0.6f);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.4f, 0.4f, 0.4f);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.3f, 0.3f, 0.3f);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.2f, 0.2f, 0.2f);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.1f, 0.1f, 0.1f);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            // Blue pulse of the second round at 39.225 s, with the same two-stage fade as before.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.42f, 1);
            yield return new UnityEngine.WaitForSeconds(0.2f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.42f, 0.9f);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.42f, 0.8f);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.42f, 0.7f);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.42f, 0.6f);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.42f, 0.5f);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.4f, 0.4f);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.3f, 0.3f);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.2f, 0.2f);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.1f, 0.1f);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            // Green pulse of the second round at 39.675 s.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.2f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.9f, 0);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.8f, 0);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.7f, 0);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.6f, 0);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.5f, 0);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.4f, 0);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.3f, 0);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.2f, 0);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.1f, 0);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            // Red pulse of the second round at 40.125 s.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.2f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.9f, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.8f, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.7f, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.6f, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.5f, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.4f, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.3f, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.2f, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.1f, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            // Last pulse, yellow at 40.575 s, with its fade reaching black at 41.0 s. Unlike the
            // nine pulses before it, the wait after that black is 0.1 s rather than 0.025 s, which
            // brings the step back to the 0.1 s used by the tail.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.2f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.9f, 0.9f, 0);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.8f, 0.8f, 0);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.7f, 0.7f, 0);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.6f, 0.6f, 0);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.5f, 0.5f, 0);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.4f, 0.4f, 0);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.3f, 0.3f, 0);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.2f, 0.2f, 0);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0.1f, 0.1f, 0);
            yield return new UnityEngine.WaitForSeconds(0.025f);
            // Black at 41.0 s. It begins a dark stretch that lasts to the end of the pass, broken
            // only by single-step blips.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            // Tail block: repeated (0,0,0) writes keep the material black, and every seventh step
            // one write shows a full color for a single 0.1 s step. The blips go red, green, blue,
            // red, green, blue, at 41.5 s, 42.2 s, 42.9 s, 43.6 s, 44.3 s and 45.0 s, 0.7 s apart.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            // Red blip, shown from 41.5 s until the black write 0.1 s later. Before it the object
            // has been black for 0.5 s since the yellow fade ended.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            // Six black writes, 0.6 s of dark, separate each pair of blips. Together with the 0.1
            // s blip itself, that gives the 0.7 s spacing.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            // Green blip at 42.2 s.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            // Blue blip at 42.9 s, in the same (0,0.42,1) used throughout the later blocks.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.42f, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            // Second red blip at 43.6 s; the red-green-blue order now repeats once.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(1, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            // Green blip at 44.3 s.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 1, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            // Last blip, blue at 45.0 s. Only two black writes follow it instead of six.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0.42f, 1);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            // Black again at 45.1 s.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0, 0);
            yield return new UnityEngine.WaitForSeconds(0.1f);
            // Final write of the pass, at 45.2 s. No wait follows, so control goes straight back
            // to the while check. The 0.1 s wait at the head of the loop then holds this black
            // before the next pass's shader write. If an is false at that check, the loop ends
            // here, with the object black under the self-illuminated shader, since this path does
            // not restore the material.
            this.GetComponent<UnityEngine.Renderer>().material.color = new UnityEngine.Color(0, 0, 0);
        }
    }
    /// <summary>
    /// Clears the flag and nothing else. A running Licht keeps playing to the end of its current
    /// pass and only then leaves its loop, with the material left as Licht last set it. In Update,
    /// the next F6 release takes the switch-on branch.
    /// </summary>
    public virtual void Main() => an = false;
}
