/*
 * Runs a long, timed light show on this GameObject's renderer, switched on and off by releasing
 * the F6 key. Update reads the key and, depending on the shared flag an, starts either boolAN or
 * boolAUS as a coroutine. Each of those waits 0.2 seconds before it acts. boolAN sets an and
 * starts Licht, which repeats about 59.7 seconds of timed colour steps for as long as an stays
 * true. boolAUS clears an, puts the Color_004 material back on the renderer and stops every
 * coroutine on this component, which cuts Licht off mid-step.
 */
using UnityEngine;

using System.Collections;

/// <summary>
/// Component meant for a GameObject that has a Renderer, because boolAUS and every step of Licht
/// look it up with GetComponent each time. Its only state is the two public fields, which Unity
/// serializes and shows in the Inspector. The flag an is both the switch the key toggles and the
/// condition of the colour loop. All timing runs through coroutines owned by this component, so
/// StopAllCoroutines in boolAUS reaches the running Licht as well as the delay coroutines.
/// </summary>
[System.Serializable]
public class LichtArm3 : MonoBehaviour
{
    /// <summary>
    /// Material set in the Inspector and used only by boolAUS, which assigns it to the renderer
    /// when the show is switched off. That assignment replaces the material instance Licht has been
    /// recolouring, so the shader change and the last show colour are dropped with it. If the field
    /// is left unassigned, boolAUS assigns null.
    /// </summary>
    public Material Color_004;

    /// <summary>
    /// Shared on/off flag. Update reads it to pick which coroutine to start, boolAN and boolAUS
    /// write it only after their 0.2-second delay, and Licht tests it before each pass of its loop.
    /// Because it is public it can also be set in the Inspector; it starts false unless the scene
    /// saves another value.
    /// </summary>
    public bool an;

    /// <summary>
    /// Polls the keyboard once per frame. Input.GetKeyUp is true only in the frame the F6 key is
    /// released, so holding the key down does nothing until it comes up. Each release schedules at
    /// most one coroutine from here.
    /// </summary>
    public virtual void Update()
    {
        // When an is false, a release schedules boolAN. The flag itself is not touched here, so a
        // second release during the 0.2-second delay is still judged against false and takes this
        // branch again.
        if (Input.GetKeyUp("f6") && !an) StartCoroutine(boolAN());
        // Both checks run in the same frame. StartCoroutine in the line above runs boolAN only up
        // to its first wait, so an is still false here and this branch cannot fire in the same
        // frame as the first one. When an is already true, a release schedules boolAUS to switch
        // the show off.
        if (Input.GetKeyUp("f6") && an) StartCoroutine(boolAUS());
    }

    /// <summary>
    /// Switch-on path: waits 0.2 seconds, sets an, then starts Licht. Setting an before
    /// StartCoroutine matters. StartCoroutine runs Licht at once up to its first yield, and Licht
    /// tests an on entry, so with an still false the while loop would be skipped and the coroutine
    /// would end immediately.
    /// </summary>
    public virtual IEnumerator boolAN()
    {
        // The delay counts scaled game time, so with Time.timeScale at 0 the switch-on does not
        // finish until time runs again. Counting this delay, the first shader change in Licht
        // comes about 0.3 seconds after the key is released.
        yield return new WaitForSeconds(0.2f);
        an = true;
        // Licht is started through this component, so it belongs to this MonoBehaviour and is one
        // of the coroutines boolAUS later stops.
        StartCoroutine(Licht());
    }

    /// <summary>
    /// Switch-off path: after the same 0.2-second delay it clears an, puts back the Color_004
    /// material and stops all coroutines on this component. Clearing an alone would end Licht only
    /// at the top of its next pass, up to about 59.7 seconds later. The StopAllCoroutines call is
    /// what ends the show at once.
    /// </summary>
    public virtual IEnumerator boolAUS()
    {
        // Licht keeps stepping while this delay runs, so the show carries on for about 0.2 seconds
        // after the key is released.
        yield return new WaitForSeconds(0.2f);
        // With an cleared, the next F6 release in Update takes the switch-on branch again. It is
        // also the value Licht's loop test would see if that coroutine reached the top of its
        // loop.
        an = false;
        // Assigning a whole material replaces the per-renderer instance that Licht has been
        // writing to. Colour and shader both become whatever Color_004 holds, in one step, without
        // undoing each change Licht made.
        GetComponent<Renderer>().material = Color_004;
        // Stops Licht wherever it is waiting, along with any other coroutine this component
        // started, including this one. It comes last so the material swap above has already
        // happened. Coroutines started by other components on the same GameObject are not
        // affected.
        StopAllCoroutines();
    }

    /// <summary>
    /// The show itself: a loop guarded by an, made of colour assignments that are each followed by
    /// a WaitForSeconds. One pass runs six rainbow sweeps (37.2 s), a 0.5 s fade to black, 11.2 s
    /// of solid colour blocks, ten flash-and-fade pulses (about 4.5 s) and 6.3 s of single coloured
    /// blinks on black. That is about 59.7 s before the pass repeats. Every step fetches the
    /// Renderer again and writes to its material, so a missing Renderer makes the step throw, and
    /// that ends the coroutine.
    /// </summary>
    public virtual IEnumerator Licht()
    {
        // an is tested only here, before each pass, and never between steps. A pass that has
        // started runs to its end unless the coroutine is stopped from outside, as boolAUS does.
        while (an)
        {
            // Each pause resumes the coroutine on the first frame after its interval has passed,
            // so real step lengths are rounded up to frame boundaries. The times quoted below are
            // measured from the start of a pass and are the shortest possible. This first
            // 0.1-second pause also holds the black that ends the previous pass.
            yield return new WaitForSeconds(0.1f);
            // At 0.1 s the material's shader is set to the one found under this name, and
            // Shader.Find looks it up again on every call. Reading .material gives this renderer
            // its own material instance, so this change and the colour writes below do not affect
            // other objects that share the assigned material.
            GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            yield return new WaitForSeconds(0.1f);
            // At 0.2 s comes the first of the 60 colours in a sweep. The three-argument Color
            // constructor sets alpha to 1, so only red, green and blue vary anywhere in the show.
            // Setting material.color writes the shader's main colour property.
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f);
            yield return new WaitForSeconds(0.1f);
            // Blue falls by 0.1 per step while red and green stay at 1. White turns into yellow
            // over ten steps, one every 0.1 s.
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0.9f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0.8f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0.7f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0.6f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0.5f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0.4f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0.3f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0.2f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0.1f);
            yield return new WaitForSeconds(0.1f);
            // Yellow (1,1,0) arrives at 1.2 s as the eleventh colour of the sweep.
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            // Now red falls by 0.1 per step with green held at 1, turning yellow into pure green
            // over ten steps.
            GetComponent<Renderer>().material.color = new Color(0.9f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.8f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.7f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.6f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.5f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.4f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.3f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.2f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.1f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            // Pure green at 2.2 s, colour 21 of 60.
            GetComponent<Renderer>().material.color = new Color(0f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            // Red and blue climb by 0.1 while green drops by 0.1. This is a straight path from
            // green to magenta that passes through gray.
            GetComponent<Renderer>().material.color = new Color(0.1f, 0.9f, 0.1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.2f, 0.8f, 0.2f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.3f, 0.7f, 0.3f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.4f, 0.6f, 0.4f);
            yield return new WaitForSeconds(0.1f);
            // Midpoint (0.5,0.5,0.5) at 2.7 s, where all three channels are equal.
            GetComponent<Renderer>().material.color = new Color(0.5f, 0.5f, 0.5f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.6f, 0.4f, 0.6f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.7f, 0.3f, 0.7f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.8f, 0.2f, 0.8f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.9f, 0.1f, 0.9f);
            yield return new WaitForSeconds(0.1f);
            // Magenta (1,0,1) at 3.2 s. For the next twenty steps red stays at 1 and green at 0,
            // and only blue moves.
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 1f);
            yield return new WaitForSeconds(0.1f);
            // Blue drops by 0.1 per step, from magenta down to pure red in ten steps.
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.9f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.8f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.7f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.6f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.5f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.4f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.3f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.2f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.1f);
            yield return new WaitForSeconds(0.1f);
            // Pure red at 4.2 s, colour 41. Blue then turns around and climbs by the same steps,
            // so colours 42 to 50 repeat colours 32 to 40 in reverse order.
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.2f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.3f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.4f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.5f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.6f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.7f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.8f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.9f);
            yield return new WaitForSeconds(0.1f);
            // Magenta again at 5.2 s, colour 51.
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 1f);
            yield return new WaitForSeconds(0.1f);
            // Green now rises by 0.1 per step with red and blue at 1, moving magenta toward white.
            GetComponent<Renderer>().material.color = new Color(1f, 0.1f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0.2f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0.3f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0.4f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0.5f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0.6f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0.7f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0.8f, 1f);
            yield return new WaitForSeconds(0.1f);
            // Colour 60, (1,0.9,1), is set at 6.1 s. The sweep stops one step short of white; the
            // white that opens the next sweep completes it.
            GetComponent<Renderer>().material.color = new Color(1f, 0.9f, 1f);
            // This pause and the next one together hold the last sweep colour for 0.2 s, not 0.1
            // s, before the shader is assigned again.
            yield return new WaitForSeconds(0.1f);
            yield return new WaitForSeconds(0.1f);
            // The second sweep starts at 6.3 s with the same shader name assigned again. From here
            // to the next shader assignment the steps repeat the first sweep exactly, 6.2 s later.
            GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            yield return new WaitForSeconds(0.1f);
            // White at 6.4 s. Each colour in this sweep is set exactly 6.2 s after its counterpart
            // in the first sweep.
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0.9f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0.8f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0.7f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0.6f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0.5f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0.4f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0.3f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0.2f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0.1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.9f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.8f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.7f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.6f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.5f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.4f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.3f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.2f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.1f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            // Pure green of the second sweep, at 8.4 s.
            GetComponent<Renderer>().material.color = new Color(0f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.1f, 0.9f, 0.1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.2f, 0.8f, 0.2f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.3f, 0.7f, 0.3f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.4f, 0.6f, 0.4f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.5f, 0.5f, 0.5f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.6f, 0.4f, 0.6f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.7f, 0.3f, 0.7f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.8f, 0.2f, 0.8f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.9f, 0.1f, 0.9f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.9f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.8f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.7f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.6f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.5f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.4f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.3f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.2f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.1f);
            yield return new WaitForSeconds(0.1f);
            // Pure red of the second sweep, at 10.4 s, where blue turns around and climbs back
            // toward magenta.
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.2f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.3f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.4f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.5f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.6f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.7f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.8f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.9f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0.1f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0.2f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0.3f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0.4f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0.5f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0.6f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0.7f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0.8f, 1f);
            yield return new WaitForSeconds(0.1f);
            // Last colour of the second sweep at 12.3 s, held 0.2 s by the two pauses that follow.
            GetComponent<Renderer>().material.color = new Color(1f, 0.9f, 1f);
            yield return new WaitForSeconds(0.1f);
            yield return new WaitForSeconds(0.1f);
            // Third sweep: shader assigned at 12.5 s, with white following at 12.6 s.
            GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0.9f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0.8f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0.7f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0.6f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0.5f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0.4f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0.3f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0.2f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0.1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.9f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.8f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.7f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.6f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.5f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.4f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.3f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.2f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.1f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            // Pure green of the third sweep, at 14.6 s.
            GetComponent<Renderer>().material.color = new Color(0f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.1f, 0.9f, 0.1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.2f, 0.8f, 0.2f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.3f, 0.7f, 0.3f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.4f, 0.6f, 0.4f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.5f, 0.5f, 0.5f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.6f, 0.4f, 0.6f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.7f, 0.3f, 0.7f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.8f, 0.2f, 0.8f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.9f, 0.1f, 0.9f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.9f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.8f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.7f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.6f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.5f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.4f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.3f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.2f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.1f);
            yield return new WaitForSeconds(0.1f);
            // Pure red of the third sweep, at 16.6 s.
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.2f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.3f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.4f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.5f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.6f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.7f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.8f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.9f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0.1f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0.2f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0.3f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0.4f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0.5f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0.6f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0.7f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0.8f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0.9f, 1f);
            yield return new WaitForSeconds(0.1f);
            yield return new WaitForSeconds(0.1f);
            // Fourth sweep: shader at 18.7 s, white at 18.8 s.
            GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0.9f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0.8f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0.7f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0.6f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0.5f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0.4f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0.3f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0.2f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0.1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.9f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.8f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.7f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.6f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.5f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.4f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.3f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.2f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.1f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            // Pure green of the fourth sweep, at 20.8 s.
            GetComponent<Renderer>().material.color = new Color(0f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.1f, 0.9f, 0.1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.2f, 0.8f, 0.2f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.3f, 0.7f, 0.3f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.4f, 0.6f, 0.4f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.5f, 0.5f, 0.5f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.6f, 0.4f, 0.6f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.7f, 0.3f, 0.7f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.8f, 0.2f, 0.8f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.9f, 0.1f, 0.9f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.9f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.8f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.7f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.6f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.5f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.4f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.3f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.2f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.1f);
            yield return new WaitForSeconds(0.1f);
            // Pure red of the fourth sweep, at 22.8 s.
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.2f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.3f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.4f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.5f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.6f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.7f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.8f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.9f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0.1f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0.2f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0.3f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0.4f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0.5f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0.6f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0.7f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0.8f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0.9f, 1f);
            yield return new WaitForSeconds(0.1f);
            yield return new WaitForSeconds(0.1f);
            // Fifth sweep: shader at 24.9 s, white at 25.0 s.
            GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0.9f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0.8f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0.7f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0.6f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0.5f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0.4f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0.3f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0.2f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0.1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.9f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.8f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.7f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.6f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.5f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.4f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.3f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.2f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.1f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            // Pure green of the fifth sweep, at 27.0 s.
            GetComponent<Renderer>().material.color = new Color(0f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.1f, 0.9f, 0.1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.2f, 0.8f, 0.2f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.3f, 0.7f, 0.3f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.4f, 0.6f, 0.4f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.5f, 0.5f, 0.5f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.6f, 0.4f, 0.6f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.7f, 0.3f, 0.7f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.8f, 0.2f, 0.8f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.9f, 0.1f, 0.9f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.9f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.8f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.7f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.6f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.5f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.4f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.3f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.2f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.1f);
            yield return new WaitForSeconds(0.1f);
            // Pure red of the fifth sweep, at 29.0 s.
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.2f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.3f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.4f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.5f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.6f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.7f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.8f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.9f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0.1f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0.2f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0.3f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0.4f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0.5f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0.6f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0.7f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0.8f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0.9f, 1f);
            yield return new WaitForSeconds(0.1f);
            yield return new WaitForSeconds(0.1f);
            // Sixth and last sweep: shader at 31.1 s, white at 31.2 s. After this sweep the shader
            // is not assigned again for the rest of the pass.
            GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0.9f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0.8f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0.7f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0.6f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0.5f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0.4f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0.3f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0.2f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0.1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.9f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.8f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.7f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.6f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.5f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.4f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.3f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.2f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.1f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            // Pure green of the sixth sweep, at 33.2 s.
            GetComponent<Renderer>().material.color = new Color(0f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.1f, 0.9f, 0.1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.2f, 0.8f, 0.2f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.3f, 0.7f, 0.3f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.4f, 0.6f, 0.4f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.5f, 0.5f, 0.5f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.6f, 0.4f, 0.6f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.7f, 0.3f, 0.7f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.8f, 0.2f, 0.8f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0.9f, 0.1f, 0.9f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.9f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.8f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.7f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.6f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.5f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.4f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.3f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.2f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.1f);
            yield return new WaitForSeconds(0.1f);
            // Pure red of the sixth sweep, at 35.2 s.
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.2f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.3f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.4f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.5f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.6f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.7f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.8f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0.9f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0.1f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0.2f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0.3f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0.4f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0.5f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0.6f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0.7f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0.8f, 1f);
            yield return new WaitForSeconds(0.1f);
            // Final sweep colour at 37.1 s. Together with the 0.1 s pause after it and the first
            // 0.05 s fade pause, it stays on screen for 0.15 s.
            GetComponent<Renderer>().material.color = new Color(1f, 0.9f, 1f);
            yield return new WaitForSeconds(0.1f);
            // The fade uses 0.05-second steps, twice as fast as the sweeps, so its ten steps take
            // 0.5 s.
            yield return new WaitForSeconds(0.05f);
            // At 37.25 s the colour jumps from the pinkish last sweep colour to 90% gray. Each
            // following step lowers all three channels together by 0.1.
            GetComponent<Renderer>().material.color = new Color(0.9f, 0.9f, 0.9f);
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material.color = new Color(0.8f, 0.8f, 0.8f);
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material.color = new Color(0.7f, 0.7f, 0.7f);
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material.color = new Color(0.6f, 0.6f, 0.6f);
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material.color = new Color(0.5f, 0.5f, 0.5f);
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material.color = new Color(0.4f, 0.4f, 0.4f);
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material.color = new Color(0.3f, 0.3f, 0.3f);
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material.color = new Color(0.2f, 0.2f, 0.2f);
            yield return new WaitForSeconds(0.05f);
            GetComponent<Renderer>().material.color = new Color(0.1f, 0.1f, 0.1f);
            yield return new WaitForSeconds(0.05f);
            // Black at 37.7 s ends the fade. It is held 0.1 s before the solid blocks begin.
            GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            // At 37.8 s the solid-block section starts with a blue of green 0.42 and blue 1. From
            // here every colour is held 0.1 s. Repeated identical assignments leave the colour
            // unchanged, so what shows is a run of solid blocks.
            GetComponent<Renderer>().material.color = new Color(0f, 0.42f, 1f);
            yield return new WaitForSeconds(0.1f);
            // Only two blue frames open the section, 0.2 s in all, unlike the seven-frame blocks
            // that follow.
            GetComponent<Renderer>().material.color = new Color(0f, 0.42f, 1f);
            yield return new WaitForSeconds(0.1f);
            // Yellow block of seven 0.1-second frames, from 38.0 s to 38.7 s. Every full block in
            // this section lasts 0.7 s.
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            // Green block from 38.7 s.
            GetComponent<Renderer>().material.color = new Color(0f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            // Red block from 39.4 s.
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            // Blue block from 40.1 s. Yellow, green, red and blue together make a 2.8 s cycle,
            // which runs four times.
            GetComponent<Renderer>().material.color = new Color(0f, 0.42f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0.42f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0.42f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0.42f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0.42f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0.42f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0.42f, 1f);
            yield return new WaitForSeconds(0.1f);
            // Second cycle begins with yellow at 40.8 s.
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            // Green block of the second cycle, at 41.5 s.
            GetComponent<Renderer>().material.color = new Color(0f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            // Red block of the second cycle, at 42.2 s.
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            // Blue block of the second cycle, at 42.9 s.
            GetComponent<Renderer>().material.color = new Color(0f, 0.42f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0.42f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0.42f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0.42f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0.42f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0.42f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0.42f, 1f);
            yield return new WaitForSeconds(0.1f);
            // Third cycle, yellow at 43.6 s.
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            // Green block of the third cycle, at 44.3 s.
            GetComponent<Renderer>().material.color = new Color(0f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            // Red block of the third cycle, at 45.0 s.
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            // Blue block of the third cycle, at 45.7 s.
            GetComponent<Renderer>().material.color = new Color(0f, 0.42f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0.42f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0.42f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0.42f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0.42f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0.42f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0.42f, 1f);
            yield return new WaitForSeconds(0.1f);
            // Fourth cycle, yellow at 46.4 s.
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            // Green block of the fourth cycle, at 47.1 s.
            GetComponent<Renderer>().material.color = new Color(0f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            // Red block of the fourth cycle, at 47.8 s.
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            // The final blue block starts at 48.5 s and has only five frames. Its last frame is
            // cut to 0.025 s by the pause below, so the block lasts 0.425 s.
            GetComponent<Renderer>().material.color = new Color(0f, 0.42f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0.42f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0.42f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0.42f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0.42f, 1f);
            // This shorter pause leads into the flash section, whose fade steps use the same 0.025
            // s interval.
            yield return new WaitForSeconds(0.025f);
            // Flash pulses start here. Each pulse sets a full colour, holds it 0.2 s, then fades
            // to black in ten 0.025 s steps, 0.45 s per pulse. This white pulse begins at 48.925
            // s.
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f);
            yield return new WaitForSeconds(0.2f);
            // All three channels drop together by 0.1 per step. The ten steps from 0.9 down to 0
            // take 0.25 s.
            GetComponent<Renderer>().material.color = new Color(0.9f, 0.9f, 0.9f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0.8f, 0.8f, 0.8f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0.7f, 0.7f, 0.7f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0.6f, 0.6f, 0.6f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0.5f, 0.5f, 0.5f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0.4f, 0.4f, 0.4f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0.3f, 0.3f, 0.3f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0.2f, 0.2f, 0.2f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0.1f, 0.1f, 0.1f);
            yield return new WaitForSeconds(0.025f);
            // Black at 49.35 s, held 0.025 s before the next pulse.
            GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f);
            yield return new WaitForSeconds(0.025f);
            // Blue pulse at 49.375 s, using the same blue as the solid blocks.
            GetComponent<Renderer>().material.color = new Color(0f, 0.42f, 1f);
            yield return new WaitForSeconds(0.2f);
            // At first only blue falls, from 1 down to 0.5, while green stays at 0.42.
            GetComponent<Renderer>().material.color = new Color(0f, 0.42f, 0.9f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0f, 0.42f, 0.8f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0f, 0.42f, 0.7f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0f, 0.42f, 0.6f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0f, 0.42f, 0.5f);
            yield return new WaitForSeconds(0.025f);
            // From here green and blue are set to the same value and fall together in 0.1 steps to
            // black. That keeps this fade at ten steps like the others.
            GetComponent<Renderer>().material.color = new Color(0f, 0.4f, 0.4f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0f, 0.3f, 0.3f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0f, 0.2f, 0.2f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0f, 0.1f, 0.1f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f);
            yield return new WaitForSeconds(0.025f);
            // Green pulse at 49.825 s. Only the green channel fades.
            GetComponent<Renderer>().material.color = new Color(0f, 1f, 0f);
            yield return new WaitForSeconds(0.2f);
            GetComponent<Renderer>().material.color = new Color(0f, 0.9f, 0f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0f, 0.8f, 0f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0f, 0.7f, 0f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0f, 0.6f, 0f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0f, 0.5f, 0f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0f, 0.4f, 0f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0f, 0.3f, 0f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0f, 0.2f, 0f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0f, 0.1f, 0f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f);
            yield return new WaitForSeconds(0.025f);
            // Red pulse at 50.275 s. Only the red channel fades.
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0f);
            yield return new WaitForSeconds(0.2f);
            GetComponent<Renderer>().material.color = new Color(0.9f, 0f, 0f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0.8f, 0f, 0f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0.7f, 0f, 0f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0.6f, 0f, 0f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0.5f, 0f, 0f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0.4f, 0f, 0f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0.3f, 0f, 0f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0.2f, 0f, 0f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0.1f, 0f, 0f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f);
            yield return new WaitForSeconds(0.025f);
            // Yellow pulse at 50.725 s. Red and green fall together, so the hue stays yellow while
            // it darkens.
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0f);
            yield return new WaitForSeconds(0.2f);
            GetComponent<Renderer>().material.color = new Color(0.9f, 0.9f, 0f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0.8f, 0.8f, 0f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0.7f, 0.7f, 0f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0.6f, 0.6f, 0f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0.5f, 0.5f, 0f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0.4f, 0.4f, 0f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0.3f, 0.3f, 0f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0.2f, 0.2f, 0f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0.1f, 0.1f, 0f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f);
            yield return new WaitForSeconds(0.025f);
            // A second round of the same five pulses in the same order begins with white at 51.175
            // s.
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f);
            yield return new WaitForSeconds(0.2f);
            GetComponent<Renderer>().material.color = new Color(0.9f, 0.9f, 0.9f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0.8f, 0.8f, 0.8f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0.7f, 0.7f, 0.7f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0.6f, 0.6f, 0.6f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0.5f, 0.5f, 0.5f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0.4f, 0.4f, 0.4f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0.3f, 0.3f, 0.3f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0.2f, 0.2f, 0.2f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0.1f, 0.1f, 0.1f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f);
            yield return new WaitForSeconds(0.025f);
            // Blue pulse of the second round, at 51.625 s.
            GetComponent<Renderer>().material.color = new Color(0f, 0.42f, 1f);
            yield return new WaitForSeconds(0.2f);
            GetComponent<Renderer>().material.color = new Color(0f, 0.42f, 0.9f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0f, 0.42f, 0.8f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0f, 0.42f, 0.7f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0f, 0.42f, 0.6f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0f, 0.42f, 0.5f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0f, 0.4f, 0.4f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0f, 0.3f, 0.3f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0f, 0.2f, 0.2f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0f, 0.1f, 0.1f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f);
            yield return new WaitForSeconds(0.025f);
            // Green pulse of the second round, at 52.075 s.
            GetComponent<Renderer>().material.color = new Color(0f, 1f, 0f);
            yield return new WaitForSeconds(0.2f);
            GetComponent<Renderer>().material.color = new Color(0f, 0.9f, 0f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0f, 0.8f, 0f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0f, 0.7f, 0f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0f, 0.6f, 0f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0f, 0.5f, 0f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0f, 0.4f, 0f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0f, 0.3f, 0f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0f, 0.2f, 0f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0f, 0.1f, 0f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f);
            yield return new WaitForSeconds(0.025f);
            // Red pulse of the second round, at 52.525 s.
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0f);
            yield return new WaitForSeconds(0.2f);
            GetComponent<Renderer>().material.color = new Color(0.9f, 0f, 0f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0.8f, 0f, 0f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0.7f, 0f, 0f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0.6f, 0f, 0f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0.5f, 0f, 0f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0.4f, 0f, 0f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0.3f, 0f, 0f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0.2f, 0f, 0f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0.1f, 0f, 0f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f);
            yield return new WaitForSeconds(0.025f);
            // Yellow pulse at 52.975 s, the tenth and last.
            GetComponent<Renderer>().material.color = new Color(1f, 1f, 0f);
            yield return new WaitForSeconds(0.2f);
            GetComponent<Renderer>().material.color = new Color(0.9f, 0.9f, 0f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0.8f, 0.8f, 0f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0.7f, 0.7f, 0f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0.6f, 0.6f, 0f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0.5f, 0.5f, 0f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0.4f, 0.4f, 0f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0.3f, 0.3f, 0f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0.2f, 0.2f, 0f);
            yield return new WaitForSeconds(0.025f);
            GetComponent<Renderer>().material.color = new Color(0.1f, 0.1f, 0f);
            yield return new WaitForSeconds(0.025f);
            // Black at 53.4 s. The pause after it is 0.1 s rather than 0.025 s, which switches to
            // the frame length of the blink section.
            GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            // Blink section: 0.1-second frames, almost all black. With the black set just above,
            // the renderer stays dark for 0.3 s before the first coloured frame.
            GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            // A single red frame at 53.7 s, visible for 0.1 s. Coloured frames come every seventh
            // frame, 0.7 s apart, with six black frames between them, in the order red, green,
            // blue.
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            // Six black assignments follow, each held 0.1 s. The colour does not change between
            // them; they only keep the spacing of the blinks.
            GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            // Green blink at 54.4 s.
            GetComponent<Renderer>().material.color = new Color(0f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            // Blue blink at 55.1 s, ending the first red, green, blue cycle. Each cycle takes 2.1
            // s.
            GetComponent<Renderer>().material.color = new Color(0f, 0.42f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            // Red blink of the second cycle, at 55.8 s.
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            // Green blink at 56.5 s.
            GetComponent<Renderer>().material.color = new Color(0f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            // Blue blink at 57.2 s.
            GetComponent<Renderer>().material.color = new Color(0f, 0.42f, 1f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            // Red blink of the third cycle, at 57.9 s.
            GetComponent<Renderer>().material.color = new Color(1f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            // Green blink at 58.6 s.
            GetComponent<Renderer>().material.color = new Color(0f, 1f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            // Blue blink at 59.3 s, the last coloured frame of the pass.
            GetComponent<Renderer>().material.color = new Color(0f, 0.42f, 1f);
            yield return new WaitForSeconds(0.1f);
            // Only four black frames follow, from 59.4 s, instead of six.
            GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f);
            yield return new WaitForSeconds(0.1f);
            // Last assignment of the pass, at 59.7 s. Control then returns to the while test. If
            // an is still true, the pause at the top of the loop holds this black for 0.1 s before
            // the shader is assigned again and white returns.
            GetComponent<Renderer>().material.color = new Color(0f, 0f, 0f);
        }
    }
    
    /// <summary>
    /// Sets an to false. Calling it while Licht runs does not stop the show at once, because the
    /// loop notices only at its next pass boundary. The renderer then keeps the last colour and
    /// shader Licht set, since only boolAUS puts back the Color_004 material.
    /// </summary>
    public virtual void Main()
    {
        an = false;
    }
}
