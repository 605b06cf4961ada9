/*
 * Cycles the color of this GameObject's renderer through a long timed light sequence that the F6
 * key switches on and off. Update watches for F6 being released and, depending on the shared flag
 * an, starts either boolAN or boolAUS, each of which waits 0.2 s before acting. boolAN raises an
 * and launches the Licht coroutine, which keeps rewriting the material color at fixed intervals
 * while an stays true. boolAUS clears an, puts the Color_004 material back and stops every
 * coroutine on this component. That stop is what halts Licht mid-sequence, since Licht re-reads an
 * only once per pass of about 47 seconds.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Every step reads GetComponent&lt;Renderer&gt;(), so the component needs a Renderer on the same
/// GameObject. Without one, GetComponent returns null and the first material access in boolAUS or
/// Licht throws a NullReferenceException. The lookup is repeated on every write and never cached,
/// so a Renderer added or replaced at runtime is picked up on the next step.
/// </summary>
[System.Serializable]
public class LichtArm7 : MonoBehaviour
{
    /// <summary>
    /// Material put back on the renderer when boolAUS switches the sequence off. Nothing in this
    /// class assigns it, so it has to be supplied from outside, for example through the Inspector,
    /// since public fields of a MonoBehaviour are serialized. Licht writes its shader and colors to
    /// the renderer's current material and never reads or changes this field.
    /// </summary>
    public Material Color_004;
	/// <summary>
	/// Shared on/off flag. Update reads it to choose between boolAN and boolAUS, boolAN sets it,
	/// boolAUS and Main clear it, and Licht's loop tests it. Neither coroutine changes it in the
	/// frame of the key release, only 0.2 s later. Being public, it can be edited in the Inspector,
	/// but setting it true there does not start Licht; only boolAN does that.
	/// </summary>
	public bool an = false;
    
    /// <summary>
    /// Unity polls this once per frame. Input.GetKeyUp is true only in the single frame in which F6
    /// is released, so holding the key does nothing until it is let go. Each release can trigger at
    /// most one of the two coroutines.
    /// </summary>
    public virtual void Update()
    {
        // Both conditions read an in the same frame, and neither coroutine changes an until 0.2 s
        // later, so only one of these two lines can fire per release. With an false, only this
        // line starts boolAN, and the line below still sees false.
        if ( Input.GetKeyUp( "f6" ) && !an ) StartCoroutine( boolAN() );
        // With an true, meaning the sequence is running, a release schedules boolAUS. Because the
        // flag is not flipped until the delay has passed, the order of these two lines does not
        // change the result in any frame.
        if ( Input.GetKeyUp( "f6" ) && an ) StartCoroutine( boolAUS() );
    }
    
    /// <summary>
    /// Switch-on path: after a 0.2 s delay it raises an and starts Licht. It runs as a coroutine on
    /// this component, so StopAllCoroutines in boolAUS also cancels it if it is still waiting out
    /// its delay.
    /// </summary>
    public virtual IEnumerator boolAN()
    {
        // WaitForSeconds counts scaled game time, so with Time.timeScale at 0 the switch-on never
        // completes. At normal scale it resumes on the first frame at least 0.2 s after the key
        // release.
        yield return new WaitForSeconds( 0.2f );
        // an has to be true before Licht starts. Licht's while test runs as soon as the coroutine
        // starts, and with an still false it would exit without changing any color.
        an = true;
        // Licht is started on this MonoBehaviour, so it ends if the GameObject is deactivated or
        // destroyed. It is also one of the coroutines that StopAllCoroutines in boolAUS cancels.
        StartCoroutine( Licht() );
    }
    
    /// <summary>
    /// Switch-off path: after the same 0.2 s delay it clears an, puts Color_004 back on the
    /// renderer and stops the running sequence. The three steps run in one resumption with no yield
    /// between them, so Licht cannot write another color after the material has been restored.
    /// </summary>
    public virtual IEnumerator boolAUS()
    {
        // Matches the 0.2 s delay in boolAN, so switching on and switching off respond with the
        // same lag after the F6 release.
        yield return new WaitForSeconds( 0.2f );
        // Clearing an alone would let Licht play to the end of its current pass, up to about 47 s,
        // before its while test fails. The StopAllCoroutines call below stops it at once. The flag
        // still has to be false so that the next F6 release is read as switch-on.
        an = false;
        // Replaces the material Licht has been recoloring, so the shader and color changes made
        // during the sequence stop showing. The object returns to whatever Color_004 looks like,
        // not to the last color Licht happened to set.
        GetComponent<Renderer>().material = Color_004;
        // Stops every coroutine started on this MonoBehaviour: the running Licht, any boolAN or
        // boolAUS still waiting, and this boolAUS itself, which has nothing left to do. Coroutines
        // on other components of the same GameObject keep running.
        StopAllCoroutines();
    }
    
    /// <summary>
    /// The light sequence. Each pass runs four identical color sweeps, a fade to black, four rounds
    /// of held colors, two cycles of five flashes that fade to black, and three rounds of short
    /// blinks on black. It then loops if an is still true. All timing comes from the WaitForSeconds
    /// steps between writes, and adding up those waits in order gives about 47.3 s per pass.
    /// Reading Renderer.material gives this renderer its own material instance, so other objects
    /// that share the original material are not recolored.
    /// </summary>
    public virtual IEnumerator Licht()
    {
        // The condition is tested only before the first step and after the last write of each
        // pass, never between steps. Clearing an mid-pass therefore has no visible effect until
        // the pass ends. If an is still true after the final blink, the loop goes straight back to
        // the leading 0.1 s wait and the shader reset.
        while ( an )
        {
            // Leading step of each pass. The color left by the previous pass, or whatever the
            // material showed on the first run, stays up for 0.1 s before the shader changes.
            yield return new WaitForSeconds( 0.1f );
            // Shader.Find looks the shader up by name on every call, and the same assignment is
            // repeated at the start of each of the four sweeps. The shader must be available at
            // runtime under exactly this name, because Shader.Find returns null when it finds
            // none.
            GetComponent<Renderer>().material.shader = Shader.Find( "Self-Illumin/Diffuse" );
            yield return new WaitForSeconds( 0.1f );
            // First segment of the sweep, 11 writes 0.1 s apart. Red and green stay at 1.0 while
            // blue falls in 0.1 steps from 1.0 to 0.0, so the object moves from white to yellow in
            // about 1.1 s.
            GetComponent<Renderer>().material.color = new Color( 1.0f, 1.0f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f,  1.0f, 0.9f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f,  1.0f, 0.8f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f,  1.0f, 0.7f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f,  1.0f, 0.6f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f,  1.0f, 0.5f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f,  1.0f, 0.4f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 1.0f, 0.3f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 1.0f, 0.2f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 1.0f, 0.1f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            // Second segment, 10 writes. Green is held at 1.0 while red drops from 0.9 to 0.0,
            // moving from yellow to pure green (0, 1, 0) in 1.0 s.
            GetComponent<Renderer>().material.color = new Color( 0.9f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.8f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.7f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.6f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.5f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.4f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.3f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.2f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.1f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            // Third segment, 10 writes. Red and blue rise together by 0.1 per step while green
            // falls by 0.1. For example, the fourth write is (0.4, 0.6, 0.4): red and blue are 0.0
            // + 4 × 0.1 and green is 1.0 − 4 × 0.1.
            GetComponent<Renderer>().material.color = new Color( 0.1f, 0.9f, 0.1f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.2f, 0.8f, 0.2f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.3f, 0.7f, 0.3f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.4f, 0.6f, 0.4f );
            yield return new WaitForSeconds( 0.1f );
            // Halfway through the third segment all three channels meet at 0.5, a mid grey. The
            // same value appears later in each fade to black.
            GetComponent<Renderer>().material.color = new Color( 0.5f, 0.5f, 0.5f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.6f, 0.4f, 0.6f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.7f, 0.3f, 0.7f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.8f, 0.2f, 0.8f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.9f, 0.1f, 0.9f );
            yield return new WaitForSeconds( 0.1f );
            // Magenta (1, 0, 1) ends the third segment and is the pivot for the next two segments,
            // which lower blue to 0 and then raise it back.
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            // Fourth segment, 10 writes. Blue falls from 0.9 to 0.0 while red is held at 1.0 and
            // green at 0.0, ending at pure red after 1.0 s.
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.9f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.8f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.7f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.6f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.5f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.4f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.3f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.2f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.1f );
            yield return new WaitForSeconds( 0.1f );
            // Pure red is the turning point. It is written once and shown for a single 0.1 s step
            // before blue starts climbing again.
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            // Fifth segment, which mirrors the fourth. Blue climbs again from 0.1 to 1.0 over 10
            // writes and returns to magenta at the end.
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.1f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.2f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.3f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.4f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.5f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.6f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.7f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.8f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.9f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            // Last segment, 9 writes. Green rises from 0.1 to 0.9 with red and blue at 1.0,
            // approaching white but stopping at (1, 0.9, 1). The six segments give 60 color writes
            // plus the shader step, which is 61 waits of 0.1 s, so one sweep takes 6.1 s.
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.1f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.2f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.3f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.4f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.5f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.6f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.7f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.8f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.9f, 1.0f );
            // Extra 0.1 s wait between sweeps. Together with the next sweep's own leading wait,
            // (1, 0.9, 1) stays up 0.2 s before the shader reset and 0.3 s before the next white.
            yield return new WaitForSeconds( 0.1f );
            yield return new WaitForSeconds( 0.1f );
            // Second sweep, with the same shader reset and the same 60 writes as the first, value
            // for value. The sweeps are written out in full and not looped, so a change to one
            // sweep's colors or timing has to be copied into all four to keep them alike.
            GetComponent<Renderer>().material.shader = Shader.Find( "Self-Illumin/Diffuse" );
            yield return new WaitForSeconds( 0.1f );
            // Full white again, one 0.1 step above the (1, 0.9, 1) that ended the previous sweep.
            // The sweeps join with that single small jump.
            GetComponent<Renderer>().material.color = new Color( 1.0f, 1.0f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f,  1.0f, 0.9f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f,  1.0f, 0.8f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f,  1.0f, 0.7f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f,  1.0f, 0.6f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f,  1.0f, 0.5f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f,  1.0f, 0.4f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 1.0f, 0.3f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 1.0f, 0.2f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 1.0f, 0.1f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.9f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.8f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.7f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.6f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.5f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.4f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.3f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.2f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.1f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.1f, 0.9f, 0.1f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.2f, 0.8f, 0.2f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.3f, 0.7f, 0.3f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.4f, 0.6f, 0.4f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.5f, 0.5f, 0.5f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.6f, 0.4f, 0.6f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.7f, 0.3f, 0.7f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.8f, 0.2f, 0.8f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.9f, 0.1f, 0.9f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.9f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.8f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.7f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.6f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.5f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.4f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.3f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.2f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.1f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.1f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.2f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.3f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.4f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.5f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.6f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.7f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.8f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.9f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.1f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.2f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.3f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.4f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.5f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.6f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.7f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.8f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.9f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            yield return new WaitForSeconds( 0.1f );
            // Third sweep, identical again. Each sweep plus its 0.1 s gap takes 6.2 s, so this
            // shader reset falls at 2 × 6.2 + 0.1 = 12.5 s into the pass.
            GetComponent<Renderer>().material.shader = Shader.Find( "Self-Illumin/Diffuse" );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 1.0f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f,  1.0f, 0.9f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f,  1.0f, 0.8f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f,  1.0f, 0.7f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f,  1.0f, 0.6f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f,  1.0f, 0.5f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f,  1.0f, 0.4f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 1.0f, 0.3f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 1.0f, 0.2f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 1.0f, 0.1f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.9f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.8f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.7f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.6f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.5f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.4f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.3f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.2f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.1f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.1f, 0.9f, 0.1f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.2f, 0.8f, 0.2f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.3f, 0.7f, 0.3f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.4f, 0.6f, 0.4f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.5f, 0.5f, 0.5f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.6f, 0.4f, 0.6f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.7f, 0.3f, 0.7f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.8f, 0.2f, 0.8f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.9f, 0.1f, 0.9f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.9f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.8f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.7f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.6f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.5f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.4f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.3f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.2f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.1f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.1f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.2f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.3f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.4f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.5f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.6f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.7f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.8f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.9f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.1f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.2f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.3f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.4f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.5f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.6f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.7f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.8f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.9f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            yield return new WaitForSeconds( 0.1f );
            // Fourth and final sweep, with its shader reset at 3 × 6.2 + 0.1 = 18.7 s. Its last
            // write, (1, 0.9, 1), lands at 18.6 + 6.1 = 24.7 s into the pass.
            GetComponent<Renderer>().material.shader = Shader.Find( "Self-Illumin/Diffuse" );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 1.0f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f,  1.0f, 0.9f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f,  1.0f, 0.8f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f,  1.0f, 0.7f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f,  1.0f, 0.6f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f,  1.0f, 0.5f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f,  1.0f, 0.4f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 1.0f, 0.3f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 1.0f, 0.2f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 1.0f, 0.1f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.9f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.8f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.7f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.6f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.5f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.4f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.3f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.2f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.1f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.1f, 0.9f, 0.1f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.2f, 0.8f, 0.2f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.3f, 0.7f, 0.3f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.4f, 0.6f, 0.4f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.5f, 0.5f, 0.5f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.6f, 0.4f, 0.6f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.7f, 0.3f, 0.7f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.8f, 0.2f, 0.8f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.9f, 0.1f, 0.9f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.9f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.8f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.7f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.6f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.5f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.4f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.3f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.2f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.1f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.1f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.2f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.3f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.4f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.5f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.6f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.7f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.8f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.9f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.1f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.2f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.3f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.4f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.5f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.6f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.7f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.8f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.9f, 1.0f );
            // After the last sweep no shader step follows. The usual 0.1 s pause comes first, then
            // the step length halves to 0.05 s, so the fade below runs twice as fast as the
            // sweeps.
            yield return new WaitForSeconds( 0.1f );
            yield return new WaitForSeconds( 0.05f );
            // Fade in 10 writes 0.05 s apart. All three channels fall together from 0.9 to 0.0, so
            // the color stays grey while it darkens, taking 0.5 s and ending at 25.3 s into the
            // pass.
            GetComponent<Renderer>().material.color = new Color( 0.9f, 0.9f, 0.9f );
            yield return new WaitForSeconds( 0.05f );
            GetComponent<Renderer>().material.color = new Color( 0.8f, 0.8f, 0.8f );
            yield return new WaitForSeconds( 0.05f );
            GetComponent<Renderer>().material.color = new Color( 0.7f, 0.7f, 0.7f );
            yield return new WaitForSeconds( 0.05f );
            GetComponent<Renderer>().material.color = new Color( 0.6f, 0.6f, 0.6f );
            yield return new WaitForSeconds( 0.05f );
            GetComponent<Renderer>().material.color = new Color( 0.5f, 0.5f, 0.5f );
            yield return new WaitForSeconds( 0.05f );
            GetComponent<Renderer>().material.color = new Color( 0.4f, 0.4f, 0.4f );
            yield return new WaitForSeconds( 0.05f );
            GetComponent<Renderer>().material.color = new Color( 0.3f, 0.3f, 0.3f );
            yield return new WaitForSeconds( 0.05f );
            GetComponent<Renderer>().material.color = new Color( 0.2f, 0.2f, 0.2f );
            yield return new WaitForSeconds( 0.05f );
            GetComponent<Renderer>().material.color = new Color( 0.1f, 0.1f, 0.1f );
            yield return new WaitForSeconds( 0.05f );
            // Black, held for one 0.1 s step before the held-color section starts.
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f );
            // Back to 0.1 s steps. The held-color section is built from repeated writes of the
            // same value, so a color shows for as many 0.1 s steps as it is written in a row.
            yield return new WaitForSeconds( 0.1f );
            // First round of holds. (0, 0.42, 1) is written five times (0.5 s) and (0, 0.42, 0)
            // once (0.1 s). Yellow, green and red then follow with seven writes each (0.7 s
            // apiece), for 27 steps and 2.7 s in all. Repeated writes of an unchanged color change
            // nothing visible; they only measure out time.
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.42f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.42f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.42f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.42f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.42f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            // Only the blue channel drops out here, for a single 0.1 s step. The change from (0,
            // 0.42, 1) to yellow passes through this color and does not go straight across.
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.42f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            // Yellow (1, 1, 0) held for seven 0.1 s steps, 0.7 s. It is the same value the sweeps
            // pass through at the end of their first segment.
            GetComponent<Renderer>().material.color = new Color( 1.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            // Pure green held for 0.7 s, the same value the sweeps reach at the end of their
            // second segment.
            GetComponent<Renderer>().material.color = new Color( 0.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            // Red held for 0.7 s. The next round follows straight on with no extra wait.
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            // Second round, in the same order as the first. Here (0, 0.42, 1) is written six times
            // (0.6 s), so this round and each later one is 28 steps, 2.8 s. The four rounds total
            // 27 + 3 × 28 = 111 steps, 11.1 s, ending about 36.5 s into the pass.
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.42f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.42f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.42f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.42f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.42f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.42f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.42f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            // Third round, a write-for-write copy of the second: six steps of (0, 0.42, 1), one of
            // (0, 0.42, 0), then seven each of yellow, green and red.
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.42f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.42f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.42f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.42f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.42f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.42f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.42f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            // Fourth and last round of holds, again identical to the second. After its seven red
            // steps the sequence moves from held colors to flashes.
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.42f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.42f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.42f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.42f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.42f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.42f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.42f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            // Last (0, 0.42, 1) write, shown for only 0.025 s because the wait after it already
            // uses the flash section's short step. At frame rates below 40 fps a frame lasts
            // longer than 0.025 s, so this step and each later 0.025 s step stretch to at least
            // one frame.
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.42f, 1.0f );
            yield return new WaitForSeconds( 0.025f );
            // Start of the flash section. Each flash sets a full color, holds it for 0.2 s, then
            // fades it to black in 10 steps of 0.025 s, so one flash lasts 0.2 + 10 × 0.025 = 0.45
            // s. This first cycle flashes white, (0, 0.42, 1), green, red and yellow, in that
            // order.
            GetComponent<Renderer>().material.color = new Color( 1.0f, 1.0f, 1.0f );
            yield return new WaitForSeconds( 0.2f );
            // White fade. All channels drop by 0.1 per step from 0.9 to 0.0, the same ramp as the
            // earlier grey fade but at half its step length, 0.025 s instead of 0.05 s.
            GetComponent<Renderer>().material.color = new Color( 0.9f, 0.9f, 0.9f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.8f, 0.8f, 0.8f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.7f, 0.7f, 0.7f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.6f, 0.6f, 0.6f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.5f, 0.5f, 0.5f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.4f, 0.4f, 0.4f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.3f, 0.3f, 0.3f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.2f, 0.2f, 0.2f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.1f, 0.1f, 0.1f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.025f );
            // Flash of (0, 0.42, 1), then its fade. Blue steps down from 0.9 while green stays at
            // 0.42 until blue reaches 0.5. After that both channels fall together through 0.4, 0.3
            // and so on to 0.0, so this fade also takes 10 steps.
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.42f, 1.0f );
            yield return new WaitForSeconds( 0.2f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.42f, 0.9f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.42f, 0.8f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.42f, 0.7f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.42f, 0.6f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.42f, 0.5f );
            yield return new WaitForSeconds( 0.025f );
            // At this step green moves from 0.42 to 0.4 and takes the same value as blue. From
            // here on the two channels fall in step.
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.4f, 0.4f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.3f, 0.3f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.2f, 0.2f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.1f, 0.1f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.025f );
            // Green flash. Only the green channel is ramped: 1.0 for 0.2 s, then 0.9 down to 0.0
            // in 0.025 s steps.
            GetComponent<Renderer>().material.color = new Color( 0.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.2f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.9f, 0.0f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.8f, 0.0f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.7f, 0.0f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.6f, 0.0f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.5f, 0.0f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.4f, 0.0f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.3f, 0.0f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.2f, 0.0f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.1f, 0.0f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.025f );
            // Red flash, ramped the same way on the red channel alone: 1.0 for 0.2 s, then ten 0.1
            // drops.
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.2f );
            GetComponent<Renderer>().material.color = new Color( 0.9f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.8f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.7f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.6f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.5f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.4f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.3f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.2f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.1f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.025f );
            // Yellow flash. Red and green fall together, so the hue stays yellow while it darkens,
            // from (0.9, 0.9, 0) down to black.
            GetComponent<Renderer>().material.color = new Color( 1.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.2f );
            GetComponent<Renderer>().material.color = new Color( 0.9f, 0.9f, 0.0f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.8f, 0.8f, 0.0f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.7f, 0.7f, 0.0f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.6f, 0.6f, 0.0f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.5f, 0.5f, 0.0f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.4f, 0.4f, 0.0f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.3f, 0.3f, 0.0f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.2f, 0.2f, 0.0f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.1f, 0.1f, 0.0f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.025f );
            // Second cycle of the same five flashes in the same order, value for value a copy of
            // the first. It takes 5 × 0.45 = 2.25 s.
            GetComponent<Renderer>().material.color = new Color( 1.0f, 1.0f, 1.0f );
            yield return new WaitForSeconds( 0.2f );
            GetComponent<Renderer>().material.color = new Color( 0.9f, 0.9f, 0.9f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.8f, 0.8f, 0.8f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.7f, 0.7f, 0.7f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.6f, 0.6f, 0.6f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.5f, 0.5f, 0.5f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.4f, 0.4f, 0.4f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.3f, 0.3f, 0.3f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.2f, 0.2f, 0.2f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.1f, 0.1f, 0.1f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.42f, 1.0f );
            yield return new WaitForSeconds( 0.2f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.42f, 0.9f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.42f, 0.8f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.42f, 0.7f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.42f, 0.6f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.42f, 0.5f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.4f, 0.4f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.3f, 0.3f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.2f, 0.2f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.1f, 0.1f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.2f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.9f, 0.0f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.8f, 0.0f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.7f, 0.0f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.6f, 0.0f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.5f, 0.0f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.4f, 0.0f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.3f, 0.0f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.2f, 0.0f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.1f, 0.0f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.2f );
            GetComponent<Renderer>().material.color = new Color( 0.9f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.8f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.7f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.6f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.5f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.4f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.3f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.2f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.1f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 1.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.2f );
            GetComponent<Renderer>().material.color = new Color( 0.9f, 0.9f, 0.0f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.8f, 0.8f, 0.0f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.7f, 0.7f, 0.0f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.6f, 0.6f, 0.0f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.5f, 0.5f, 0.0f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.4f, 0.4f, 0.0f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.3f, 0.3f, 0.0f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.2f, 0.2f, 0.0f );
            yield return new WaitForSeconds( 0.025f );
            GetComponent<Renderer>().material.color = new Color( 0.1f, 0.1f, 0.0f );
            yield return new WaitForSeconds( 0.025f );
            // The final yellow fade ends with black held for 0.1 s and not 0.025 s, matching the
            // 0.1 s steps of the blink section that follows. The two flash cycles therefore take
            // 4.5 s plus this extra 0.075 s, ending about 41.1 s into the pass.
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            // Blink section: short 0.1 s pulses on a black background. One round is red, five
            // black steps, red, six black, green, six black, then (0, 0.42, 1), which is 21 writes
            // and 2.1 s. The round runs three times, 63 writes with 62 waits between them, 6.2 s
            // in all.
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            // Black is written again at every step and not once followed by a longer wait, so each
            // gap is counted out in 0.1 s units. These five steps make a 0.5 s gap; the later gaps
            // of six steps make 0.6 s.
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            // Second red pulse of the round, 0.6 s after the first pulse ends, followed by a
            // six-step gap.
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            // Green pulse, the only green in each blink round, framed by six-step black gaps on
            // both sides.
            GetComponent<Renderer>().material.color = new Color( 0.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            // (0, 0.42, 1) pulse that closes the first round. It is followed at once by the red
            // pulse that opens the next round, so the two colors form a 0.2 s pair with no black
            // between them.
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.42f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            // Red pulse opening the second round, which repeats the first round's five-step and
            // six-step gaps exactly.
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            // Second red pulse of the second round, again followed by six black steps.
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            // Green pulse of the second round.
            GetComponent<Renderer>().material.color = new Color( 0.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.42f, 1.0f );
            yield return new WaitForSeconds( 0.1f );
            // Red pulse opening the third and last round, right after the blue pulse, as in the
            // round before.
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            // Second red pulse of the third round.
            GetComponent<Renderer>().material.color = new Color( 1.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            // Last green pulse of the pass, followed by the final six black steps.
            GetComponent<Renderer>().material.color = new Color( 0.0f, 1.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.0f, 0.0f );
            yield return new WaitForSeconds( 0.1f );
            // Final write of the pass, with no wait after it, so control returns to the while test
            // in the same frame. If an is still true, the next pass's leading 0.1 s wait keeps
            // this color up, so it shows for 0.1 s like the other pulses. If an has been cleared
            // without a StopAllCoroutines call, the loop ends here and the object stays at this
            // color.
            GetComponent<Renderer>().material.color = new Color( 0.0f, 0.42f, 1.0f );
        }
    }

    /// <summary>
    /// Clears an and does nothing else: it stops no coroutines and does not restore Color_004. If
    /// it runs while Licht is active, Licht finishes its current pass, up to about 47 s, then exits
    /// and leaves its last color on the material.
    /// </summary>
    public virtual void Main()
    {
        // After this, the next F6 release is read as switch-on, since Update tests only an.
        an = false;
    }
}
