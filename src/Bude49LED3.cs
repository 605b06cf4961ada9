/*
 * Plays a colour light show on this object's renderer, switched on and off by releasing the M key.
 * Update reads the shared flag an on each release and starts either boolAN or boolAUS. boolAN sets
 * an after a short wait and starts Licht, which loops through a fixed colour sequence on a
 * self-illuminated shader while an stays true. boolAUS clears an, puts the LightOff material on
 * the renderer and stops every coroutine this component is running, which is what halts Licht
 * partway through a pass. One full pass of Licht takes 32.25 seconds of scaled time before an is
 * tested again.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class Bude49LED3 : MonoBehaviour {
    /// <summary>
    /// Material that boolAUS puts on the renderer when the show is switched off, replacing the
    /// material Licht has been recolouring. Licht does not use it, so switching on starts from the
    /// renderer's current material with only its shader and colour changed.
    /// </summary>
    public Material LightOff;

    /// <summary>
    /// On/off flag shared by every method here. Update reads it to choose between boolAN and
    /// boolAUS, those two coroutines write it after their short waits, and Licht tests it at the
    /// top of each pass. Because it is public it is serialized, so if true is saved in the
    /// Inspector, the first M release takes the switch-off path.
    /// </summary>
    public bool an;

    /// <summary>
    /// Does no setup of its own; Unity creates the component and fills the serialized fields, so
    /// the starting state comes from the field defaults or Inspector values rather than from here.
    /// </summary>
    public Bude49LED3() {
    }

    #region Methods

    /// <summary>
    /// Runs once per frame. Input.GetKeyUp is true only in the frame the key is released, so
    /// holding M does nothing until it is let go, and each release is handled in one frame.
    /// </summary>
    public virtual void Update() {
        // Wenn Taste "M" einmal gedrückt wird.
        if (Input.GetKeyUp("m") && !an)
            this.StartCoroutine(this.boolAN());

        // Wenn Taste "M" noch einmal gedrückt wird.
        if (Input.GetKeyUp("m") && an)
            this.StartCoroutine(this.boolAUS());
    }

    /// <summary>
    /// Switch-on coroutine: waits, marks the state as on, then starts Licht as a separate coroutine
    /// and ends. Licht therefore keeps running after this method finishes, until an is false at a
    /// pass boundary or StopAllCoroutines is called.
    /// </summary>
    public virtual IEnumerator boolAN() {
        // WaitForSeconds resumes the coroutine on a later frame at the earliest, so this 0.001 s
        // wait works as a delay of about one frame; at 60 fps a frame lasts about 0.0167 s,
        // already longer than the wait. Because of the delay, an does not change during the
        // current Update, which the paired key checks there rely on.
        yield return new WaitForSeconds(0.001f);

        // Has to be set before Licht starts: Licht tests an before its first colour step, so with
        // an still false its while loop would exit at once and nothing would light up.
        an = true;
        
        // Licht is started on this component, so the StopAllCoroutines call in boolAUS stops it
        // along with any other coroutine this behaviour has running.
        this.StartCoroutine(this.Licht());
        
    }

    /// <summary>
    /// Switch-off coroutine: waits, clears the flag, puts the off material back, then stops the
    /// running colour sequence. Clearing an makes Update send the next M release to boolAN again.
    /// </summary>
    public virtual IEnumerator boolAUS() {
        // Same kind of delay as in boolAN: even a 0.00001 s wait resumes on a later frame, so an
        // stays true for the rest of the frame in which M was released.
        yield return new WaitForSeconds(0.00001f
        );

        // Clearing an alone would not stop Licht quickly, because Licht tests an only at the top
        // of its loop, once per pass of 32.25 s; the StopAllCoroutines call below is what ends it
        // right away.
        an = false;

        // Sets the shader of the material currently on the renderer, found by name with
        // Shader.Find; the name has to match a shader available at run time.
        this.GetComponent<Renderer>().material.shader = Shader.Find("Specular");
        // Puts LightOff on the renderer, so the off look comes from that material as set up in the
        // Inspector and not from the last colour Licht wrote.
        this.GetComponent<Renderer>().material = this.LightOff;

        // Stops every coroutine started on this behaviour, including Licht mid-pass. Without it
        // Licht would keep recolouring the renderer over LightOff until the end of its current
        // pass. It also ends this coroutine, which has nothing left to run.
        this.StopAllCoroutines();

    }

    /// <summary>
    /// Colour show coroutine. Each pass has three phases: a fade through a repeating rainbow at
    /// 0.075 s per step, a closing red step, then six rounds of seven solid colours held 0.4 s
    /// each. Every step sets the shader to Self-Illumin/Diffuse before setting the colour, and
    /// colours are built from three components, so alpha is 1. WaitForSeconds follows
    /// Time.timeScale: at a time scale of 0.5, each 0.075 s step lasts 0.15 s of real time.
    /// </summary>
    public virtual IEnumerator Licht() {
        // The condition is tested only before each full pass, never between steps. Pass length:
        // 206 fade steps × 0.075 s = 15.45 s, plus 42 flashes × 0.4 s = 16.8 s, for 32.25 s in
        // total. Setting an to false on its own can therefore take up to that long to have an
        // effect; boolAUS avoids the wait with StopAllCoroutines.
        while (an) {
            // Each step fetches the Renderer again with GetComponent and reads its material, so
            // the object needs a Renderer for as long as the show runs. The shader is written on
            // every step, so each step shows the self-illuminated colour even if something changed
            // the shader in between.
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            // Opens the pass on pure red. Colour components are floats from 0 to 1, not 0 to 255.
            this.GetComponent<Renderer>().material.color = new Color(1, 0, 0);
            // Holds each colour for 0.075 s of scaled time, about 4.5 frames at 60 fps.
            yield return new WaitForSeconds(0.075f);
            // A second pure red step in a row, so the pass holds red for 0.15 s before the fade
            // begins.
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 0, 0);
            yield return new WaitForSeconds(.075f);
            // First of seven identical fade cycles of 29 steps each. A cycle changes the colour in
            // steps of 0.2: green rises to yellow, blue rises to white, red falls to cyan, blue
            // falls to green, green hands over to blue, then blue hands over toward red. One cycle
            // lasts 29 × 0.075 = 2.175 s.
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            // Green starts at 0.2 because the red steps before it already show the value 0. From
            // here green goes 0.2, 0.4, 0.6, 0.8, 1 over five steps, taking 0.375 s.
            this.GetComponent<Renderer>().material.color = new Color(1, 0.2f, 0);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            // (1, 0.4, 0): two of the five green steps are done; each step adds 0.2, so the fifth
            // step lands on 1.
            this.GetComponent<Renderer>().material.color = new Color(1, 0.4f, 0);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 0.6f, 0);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 0.8f, 0);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            // Yellow, (1, 1, 0), ends the first leg; blue now climbs in the same 0.2 steps toward
            // white.
            this.GetComponent<Renderer>().material.color = new Color(1, 1, 0);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 1, 0.2f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 1, 0.4f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 1, 0.6f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 1, 0.8f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            // White, (1, 1, 1), the brightest step of the cycle; from here red drops in 0.2 steps
            // until only green and blue remain.
            this.GetComponent<Renderer>().material.color = new Color(1, 1, 1);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            // (0.8, 1, 1): red is one step down from white; four more steps of 0.2 bring it to 0.
            this.GetComponent<Renderer>().material.color = new Color(0.8f, 1, 1);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0.6f, 1, 1);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0.4f, 1, 1);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0.2f, 1, 1);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            // Cyan, (0, 1, 1): red has reached 0, and the next five steps lower blue until the
            // colour is pure green.
            this.GetComponent<Renderer>().material.color = new Color(0, 1, 1);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            // (0, 1, 0.8): blue now falls through 0.8, 0.6, 0.4 and 0.2 to 0 at pure green.
            this.GetComponent<Renderer>().material.color = new Color(0, 1, .8f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, 1, .6f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, 1, .4f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, 1, .2f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            // Pure green, (0, 1, 0). The next five steps move 0.2 at a time from green to blue,
            // keeping green plus blue at 1: 0.8 + 0.2, 0.6 + 0.4, and so on.
            this.GetComponent<Renderer>().material.color = new Color(0, 1, 0);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            // (0, 0.8, 0.2): first step of the handover from green to blue.
            this.GetComponent<Renderer>().material.color = new Color(0, .8f, .2f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, .6f, .4f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, .4f, .6f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, .2f, .8f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            // Pure blue, (0, 0, 1). The last four steps of the cycle move 0.2 at a time from blue
            // to red, ending at (0.8, 0, 0.2).
            this.GetComponent<Renderer>().material.color = new Color(0, 0, 1);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            // (0.2, 0, 0.8): first step of the handover from blue to red; red and blue again add
            // up to 1 on each of these four steps.
            this.GetComponent<Renderer>().material.color = new Color(.2f, 0, .8f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(.4f, 0, .6f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(.6f, 0, .4f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            // Last step of the cycle, (0.8, 0, 0.2). The next cycle opens at (1, 0.2, 0), so there
            // is no separate (1, 0, 0) step between cycles.
            this.GetComponent<Renderer>().material.color = new Color(.8f, 0, .2f);
            yield return new WaitForSeconds(.075f);
            // Second cycle: the same 29 colours in the same order as the first, adding another
            // 2.175 s.
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 0.2f, 0);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 0.4f, 0);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 0.6f, 0);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 0.8f, 0);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 1, 0);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 1, 0.2f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 1, 0.4f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 1, 0.6f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 1, 0.8f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 1, 1);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(.8f, 1, 1);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(.6f, 1, 1);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(.4f, 1, 1);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(.2f, 1, 1);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, 1, 1);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, 1, .8f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, 1, .6f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, 1, .4f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, 1, .2f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, 1, 0);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, .8f, .2f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, .6f, .4f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, .4f, .6f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, .2f, .8f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, 0, 1);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(.2f, 0, .8f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(.4f, 0, .6f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(.6f, 0, .4f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(.8f, 0, .2f);
            yield return new WaitForSeconds(.075f);
            // Third cycle of the same 29 steps; after it, 2 + 3 × 29 = 89 fade steps, or 6.675 s,
            // have passed since the pass began.
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 0.2f, 0);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 0.4f, 0);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 0.6f, 0);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 0.8f, 0);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 1, 0);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 1, 0.2f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 1, 0.4f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 1, 0.6f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 1, 0.8f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 1, 1);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(.8f, 1, 1);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(.6f, 1, 1);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(.4f, 1, 1);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(.2f, 1, 1);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, 1, 1);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, 1, .8f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, 1, .6f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, 1, .4f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, 1, .2f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, 1, 0);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, .8f, .2f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, .6f, .4f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, .4f, .6f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, .2f, .8f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, 0, 1);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(.2f, 0, .8f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(.4f, 0, .6f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(.6f, 0, .4f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(.8f, 0, .2f);
            yield return new WaitForSeconds(.075f);
            // Fourth cycle. Each cycle is written out in full, so a change to the fade colours
            // must be repeated in all seven copies to keep them matching.
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 0.2f, 0);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 0.4f, 0);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 0.6f, 0);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 0.8f, 0);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 1, 0);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 1, 0.2f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 1, 0.4f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 1, 0.6f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 1, 0.8f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 1, 1);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(.8f, 1, 1);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(.6f, 1, 1);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(.4f, 1, 1);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(.2f, 1, 1);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, 1, 1);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, 1, .8f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, 1, .6f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, 1, .4f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, 1, .2f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, 1, 0);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, .8f, .2f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, .6f, .4f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, .4f, .6f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, .2f, .8f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, 0, 1);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(.2f, 0, .8f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(.4f, 0, .6f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(.6f, 0, .4f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(.8f, 0, .2f);
            yield return new WaitForSeconds(.075f);
            // Fifth cycle, identical to the others; it starts 2 + 4 × 29 = 118 steps, or 8.85 s,
            // into the pass.
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 0.2f, 0);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 0.4f, 0);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 0.6f, 0);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 0.8f, 0);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 1, 0);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 1, 0.2f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 1, 0.4f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 1, 0.6f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 1, 0.8f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 1, 1);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(.8f, 1, 1);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(.6f, 1, 1);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(.4f, 1, 1);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(.2f, 1, 1);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, 1, 1);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, 1, .8f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, 1, .6f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, 1, .4f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, 1, .2f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, 1, 0);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, .8f, .2f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, .6f, .4f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, .4f, .6f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, .2f, .8f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, 0, 1);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(.2f, 0, .8f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(.4f, 0, .6f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(.6f, 0, .4f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(.8f, 0, .2f);
            yield return new WaitForSeconds(.075f);
            // Sixth cycle of the same 29 colours, starting 147 steps, or 11.025 s, into the pass.
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 0.2f, 0);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 0.4f, 0);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 0.6f, 0);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 0.8f, 0);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 1, 0);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 1, 0.2f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 1, 0.4f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 1, 0.6f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 1, 0.8f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 1, 1);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(.8f, 1, 1);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(.6f, 1, 1);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(.4f, 1, 1);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(.2f, 1, 1);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, 1, 1);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, 1, .8f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, 1, .6f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, 1, .4f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, 1, .2f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, 1, 0);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, .8f, .2f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, .6f, .4f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, .4f, .6f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, .2f, .8f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, 0, 1);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(.2f, 0, .8f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(.4f, 0, .6f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(.6f, 0, .4f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(.8f, 0, .2f);
            yield return new WaitForSeconds(.075f);
            // Seventh and last cycle; it ends 2 + 7 × 29 = 205 steps, or 15.375 s, into the pass.
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 0.2f, 0);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 0.4f, 0);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 0.6f, 0);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 0.8f, 0);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 1, 0);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 1, 0.2f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 1, 0.4f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 1, 0.6f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 1, 0.8f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 1, 1);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(.8f, 1, 1);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(.6f, 1, 1);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(.4f, 1, 1);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(.2f, 1, 1);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, 1, 1);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, 1, .8f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, 1, .6f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, 1, .4f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, 1, .2f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, 1, 0);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, .8f, .2f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, .6f, .4f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, .4f, .6f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, .2f, .8f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, 0, 1);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(.2f, 0, .8f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(.4f, 0, .6f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(.6f, 0, .4f);
            yield return new WaitForSeconds(.075f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(.8f, 0, .2f);
            yield return new WaitForSeconds(.075f);
            // A final pure red step closes the fade phase, bringing it to 206 steps and 15.45 s,
            // and leads from the cycle's last colour (0.8, 0, 0.2) into the flash phase that
            // follows.
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 0, 0);
            yield return new WaitForSeconds(.075f);

            // Flash phase: six rounds, each showing white, cyan, magenta, yellow, red, green and
            // blue in that order, with no shades in between. Unlike the fade, each colour here is
            // held for 0.4 s.
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 1, 1);
            // 0.4 s per colour, more than five times the fade step; one round of seven colours
            // lasts 7 × 0.4 = 2.8 s.
            yield return new WaitForSeconds(.4f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, 1, 1);
            yield return new WaitForSeconds(.4f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 0, 1);
            yield return new WaitForSeconds(.4f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 1, 0);
            yield return new WaitForSeconds(.4f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 0, 0);
            yield return new WaitForSeconds(.4f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, 1, 0);
            yield return new WaitForSeconds(.4f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, 0, 1);
            yield return new WaitForSeconds(.4f);

            // Second round of the same seven colours; the rounds differ only in their position in
            // the pass.
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 1, 1);
            yield return new WaitForSeconds(.4f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, 1, 1);
            yield return new WaitForSeconds(.4f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 0, 1);
            yield return new WaitForSeconds(.4f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 1, 0);
            yield return new WaitForSeconds(.4f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 0, 0);
            yield return new WaitForSeconds(.4f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, 1, 0);
            yield return new WaitForSeconds(.4f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, 0, 1);
            yield return new WaitForSeconds(.4f);

            // Third round; when it ends, 21 flashes, or 8.4 s, of the flash phase have passed.
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 1, 1);
            yield return new WaitForSeconds(.4f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, 1, 1);
            yield return new WaitForSeconds(.4f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 0, 1);
            yield return new WaitForSeconds(.4f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 1, 0);
            yield return new WaitForSeconds(.4f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 0, 0);
            yield return new WaitForSeconds(.4f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, 1, 0);
            yield return new WaitForSeconds(.4f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, 0, 1);
            yield return new WaitForSeconds(.4f);

            // Fourth round of the seven-colour sequence, with the same order and the same 0.4 s
            // holds.
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 1, 1);
            yield return new WaitForSeconds(.4f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, 1, 1);
            yield return new WaitForSeconds(.4f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 0, 1);
            yield return new WaitForSeconds(.4f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 1, 0);
            yield return new WaitForSeconds(.4f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 0, 0);
            yield return new WaitForSeconds(.4f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, 1, 0);
            yield return new WaitForSeconds(.4f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, 0, 1);
            yield return new WaitForSeconds(.4f);

            // Fifth round, matching the others in colours and timing.
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 1, 1);
            yield return new WaitForSeconds(.4f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, 1, 1);
            yield return new WaitForSeconds(.4f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 0, 1);
            yield return new WaitForSeconds(.4f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 1, 0);
            yield return new WaitForSeconds(.4f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 0, 0);
            yield return new WaitForSeconds(.4f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, 1, 0);
            yield return new WaitForSeconds(.4f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, 0, 1);
            yield return new WaitForSeconds(.4f);

            // Sixth and final round; after its blue, the flash phase totals 6 × 2.8 = 16.8 s.
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 1, 1);
            yield return new WaitForSeconds(.4f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, 1, 1);
            yield return new WaitForSeconds(.4f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 0, 1);
            yield return new WaitForSeconds(.4f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 1, 0);
            yield return new WaitForSeconds(.4f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(1, 0, 0);
            yield return new WaitForSeconds(.4f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, 1, 0);
            yield return new WaitForSeconds(.4f);
            this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            this.GetComponent<Renderer>().material.color = new Color(0, 0, 1);
            // Last wait of the pass. When it ends, control returns to the while test. If an is
            // still true, the pass restarts on red, so red follows blue directly. If an is false,
            // the coroutine ends and blue stays on the renderer until something else changes it.
            yield return new WaitForSeconds(.4f);
        }
    }

    #endregion

    /// <summary>
    /// Sets the flag back to off, so the next M release goes through boolAN. It changes only an: it
    /// does not touch the renderer or stop a running Licht, which would then continue to the end of
    /// its current pass.
    /// </summary>
    public virtual void Main() {
        this.an = false;
    }
}
