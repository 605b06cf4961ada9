/*
 * Plays a timed light show on one renderer by swapping its material, toggled on and off by
 * releasing the keypad 9 key. Update reads the key and the flag an, then starts boolAN when the
 * flag is false or boolAUS when it is true. boolAN sets the flag after a tiny delay and launches
 * Licht, which repeats a long, fixed sequence of waits and material swaps while the flag stays
 * true. boolAUS clears the flag, shows LightOff and stops every coroutine on this component, so
 * the show ends at once rather than at the end of a pass. Every swap goes through the Renderer on
 * the same GameObject, so one must be attached or each assignment throws a NullReferenceException.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class DortarelGondelLEDGross : MonoBehaviour
{
    /// <summary>
    /// LightOn1 to LightOn12 are the frames of the opening chase, each held 0.1 s. Licht plays them
    /// in order five full times and then a sixth time only up to LightOn10, so 70 frames take about
    /// 7 s.
    /// </summary>
    public Material LightOn1;
    public Material LightOn2;
    public Material LightOn3;
    public Material LightOn4;
    public Material LightOn5;
    public Material LightOn6;
    public Material LightOn7;
    public Material LightOn8;
    public Material LightOn9;
    public Material LightOn10;
    public Material LightOn11;
    public Material LightOn12;
    public Material LightOn13;
    /// <summary>
    /// LightOn14 and LightOn15 appear only in the 0.2 s blink phase, where each is shown between
    /// two LightOn20 frames.
    /// </summary>
    public Material LightOn14;
    public Material LightOn15;
    /// <summary>
    /// LightOn16, LightOn17 and LightOn18 are each held for one second in the slow section;
    /// LightOn19 is shown there too, then reused in the blink phase.
    /// </summary>
    public Material LightOn16;
    public Material LightOn17;
    public Material LightOn18;
    public Material LightOn19;
    /// <summary>
    /// LightOn20 is the frame the blink phase returns to after every other frame; it is shown 11
    /// times per pass.
    /// </summary>
    public Material LightOn20;
    /// <summary>
    /// LightOn21 to LightOn38 are the 18 frames of the fast chase, held 0.07 s each. Licht plays
    /// them seven times in a row, so 126 frames take about 8.8 s.
    /// </summary>
    public Material LightOn21;
    public Material LightOn22;
    public Material LightOn23;
    public Material LightOn24;
    public Material LightOn25;
    public Material LightOn26;
    public Material LightOn27;
    public Material LightOn28;
    public Material LightOn29;
    public Material LightOn30;
    public Material LightOn31;
    public Material LightOn32;
    public Material LightOn33;
    public Material LightOn34;
    public Material LightOn35;
    public Material LightOn36;
    public Material LightOn37;
    public Material LightOn38;
    /// <summary>
    /// Only boolAUS applies LightOff. Licht never sets it, so between passes the last chase frame,
    /// LightOn38, stays on screen.
    /// </summary>
    public Material LightOff;
    /// <summary>
    /// True while the show should run. boolAN sets it after its delay; boolAUS and Main clear it.
    /// Licht tests it only at the top of each pass. The field is public and serialized, so its
    /// start value comes from the scene; if it starts true, the first key release runs boolAUS.
    /// </summary>
    public bool an;
    /// <summary>
    /// GetKeyUp is true only in the frame the key is released, so each release can start at most
    /// one of the two coroutines.
    /// </summary>
    public void Update ()
    {
        if (Input.GetKeyUp ("[9]") && !an)
            StartCoroutine (boolAN ());
        // This check is not an else of the one above, yet both never fire in the same frame.
        // boolAN yields before it sets an, so an is still false here. Without that yield, a
        // release with an false would set an true at once, and this line would start boolAUS in
        // the same frame, switching the show off again.
        if (Input.GetKeyUp ("[9]") && an)
            StartCoroutine (boolAUS ());
    }
    
    /// <summary>
    /// Starts Licht with StartCoroutine instead of yielding it, so boolAN finishes right after that
    /// call. From then on, only boolAUS ends Licht mid-pass, or the flag being false when a pass
    /// ends.
    /// </summary>
    public IEnumerator boolAN ()
    {	
        // WaitForSeconds resumes no sooner than a later frame, whatever the length asked for. So
        // this wait pushes the flag change past the current Update.
        yield return new WaitForSeconds (0.001f);
        an = true;
        // The flag must be true before this call. StartCoroutine runs Licht at once up to its
        // first yield, so with an still false, Licht's while test would fail and no frame would
        // play.
        StartCoroutine (Licht ());
    }
    
    public IEnumerator boolAUS ()
    {
        // Until this wait ends, an stays true and Licht keeps swapping materials.
        yield return new WaitForSeconds (0.001f);
        an = false;
        // Setting LightOff and stopping coroutines happen with no yield between them. Licht is
        // paused at one of its waits and cannot run in that gap, so it can never replace LightOff
        // once it is set.
        GetComponent<Renderer> ().material = LightOff;
        // StopAllCoroutines stops every coroutine started on this MonoBehaviour, including Licht
        // partway through a pass and any boolAN still in its wait. It is the last step here, so
        // stopping boolAUS itself skips nothing. Without it, Licht would keep running to the end
        // of its pass, up to about 24 s, because an is only tested at the top of the loop.
        StopAllCoroutines ();
    }
    
    /// <summary>
    /// One pass is six chase runs of LightOn1 to LightOn12, a slow one-second section, a 0.2 s
    /// blink phase, then seven fast runs of LightOn21 to LightOn38. The nominal time per pass is 7
    /// + 4 + 4.4 + 8.82 = 24.22 s. Each wait ends only on a frame boundary, so the real time is a
    /// little longer and depends on frame rate.
    /// </summary>
    public IEnumerator Licht ()
    {
        // The flag is tested once per pass, before the first frame. Clearing it later in the pass
        // stops nothing until this test runs again.
        while (an) {
            // Every frame change follows its wait, so the renderer keeps its earlier material for
            // 0.1 s when a pass begins: LightOff on the first start, LightOn38 on later passes.
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn1;
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn2;
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn3;
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn4;
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn5;
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn6;
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn7;
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn8;
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn9;
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn10;
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn11;
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn12;
            
            // Second of the five full runs of LightOn1 to LightOn12; each run takes 12 × 0.1 = 1.2
            // s.
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn1;
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn2;
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn3;
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn4;
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn5;
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn6;
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn7;
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn8;
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn9;
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn10;
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn11;
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn12;
            
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn1;
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn2;
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn3;
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn4;
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn5;
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn6;
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn7;
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn8;
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn9;
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn10;
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn11;
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn12;
            
            // Fourth full run; the five full runs together take 6 s.
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn1;
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn2;
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn3;
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn4;
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn5;
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn6;
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn7;
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn8;
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn9;
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn10;
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn11;
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn12;
            
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn1;
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn2;
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn3;
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn4;
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn5;
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn6;
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn7;
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn8;
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn9;
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn10;
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn11;
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn12;
            
            // Sixth run; it stops at LightOn10, which then stays on screen for a full second
            // before the slow section.
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn1;
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn2;
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn3;
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn4;
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn5;
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn6;
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn7;
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn8;
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn9;
            yield return new WaitForSeconds (0.1f);
            GetComponent<Renderer> ().material = LightOn10;
            // From here the waits are one second, so LightOn10, LightOn16, LightOn17 and LightOn18
            // are each held for 1 s, 4 s in all, before LightOn19 appears.
            yield return new WaitForSeconds (1);
            GetComponent<Renderer> ().material = LightOn16;
            yield return new WaitForSeconds (1);
            GetComponent<Renderer> ().material = LightOn17;
            yield return new WaitForSeconds (1);
            GetComponent<Renderer> ().material = LightOn18;
            yield return new WaitForSeconds (1);
            GetComponent<Renderer> ().material = LightOn19;
            // Blink phase: 22 waits of 0.2 s, 4.4 s in all. The frame order is 20, 19, 20, 19, 20,
            // 19, 20, then 14 and 15 take turns, with LightOn20 between each pair.
            yield return new WaitForSeconds (0.2f);
            GetComponent<Renderer> ().material = LightOn20;
            yield return new WaitForSeconds (0.2f);
            GetComponent<Renderer> ().material = LightOn19;
            yield return new WaitForSeconds (0.2f);
            GetComponent<Renderer> ().material = LightOn20;
            yield return new WaitForSeconds (0.2f);
            GetComponent<Renderer> ().material = LightOn19;
            yield return new WaitForSeconds (0.2f);
            GetComponent<Renderer> ().material = LightOn20;
            yield return new WaitForSeconds (0.2f);
            GetComponent<Renderer> ().material = LightOn19;
            yield return new WaitForSeconds (0.2f);
            GetComponent<Renderer> ().material = LightOn20;
            yield return new WaitForSeconds (0.2f);
            // LightOn14 takes LightOn19's place here; from now on, every frame that is not
            // LightOn20 is 14 or 15.
            GetComponent<Renderer> ().material = LightOn14;
            yield return new WaitForSeconds (0.2f);
            GetComponent<Renderer> ().material = LightOn20;
            
            // The 14, 20, 15, 20 pattern runs on to the end of the phase. The phase ends on
            // LightOn15, held only 0.07 s because the next wait belongs to the fast chase.
            yield return new WaitForSeconds (0.2f);
            GetComponent<Renderer> ().material = LightOn15;
            yield return new WaitForSeconds (0.2f);
            GetComponent<Renderer> ().material = LightOn20;
            yield return new WaitForSeconds (0.2f);
            GetComponent<Renderer> ().material = LightOn14;
            yield return new WaitForSeconds (0.2f);
            GetComponent<Renderer> ().material = LightOn20;
            yield return new WaitForSeconds (0.2f);
            GetComponent<Renderer> ().material = LightOn15;
            yield return new WaitForSeconds (0.2f);
            GetComponent<Renderer> ().material = LightOn20;
            yield return new WaitForSeconds (0.2f);
            GetComponent<Renderer> ().material = LightOn14;
            yield return new WaitForSeconds (0.2f);
            GetComponent<Renderer> ().material = LightOn20;
            yield return new WaitForSeconds (0.2f);
            GetComponent<Renderer> ().material = LightOn15;
            yield return new WaitForSeconds (0.2f);
            GetComponent<Renderer> ().material = LightOn20;
            yield return new WaitForSeconds (0.2f);
            GetComponent<Renderer> ().material = LightOn14;
            yield return new WaitForSeconds (0.2f);
            GetComponent<Renderer> ().material = LightOn20;
            yield return new WaitForSeconds (0.2f);
            GetComponent<Renderer> ().material = LightOn15;
            
            // Fast chase: 18 frames at 0.07 s, 1.26 s per run, seven runs for 8.82 s. A wait this
            // short is rounded up to a frame boundary. At 60 frames per second, about five frames
            // pass (roughly 0.083 s), so the chase runs visibly slower than the nominal numbers.
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn21;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn22;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn23;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn24;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn25;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn26;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn27;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn28;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn29;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn30;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn31;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn32;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn33;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn34;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn35;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn36;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn37;
            yield return new WaitForSeconds (0.07f);
            // Each run ends on LightOn38, and the next run starts again at LightOn21 with no pause
            // beyond the usual 0.07 s.
            GetComponent<Renderer> ().material = LightOn38;
            
            
            // Second fast run, the same 18 frames in the same order.
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn21;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn22;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn23;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn24;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn25;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn26;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn27;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn28;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn29;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn30;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn31;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn32;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn33;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn34;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn35;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn36;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn37;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn38;
            
            
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn21;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn22;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn23;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn24;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn25;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn26;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn27;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn28;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn29;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn30;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn31;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn32;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn33;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn34;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn35;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn36;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn37;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn38;
            
            
            // Fourth fast run; frame timing matches the other runs.
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn21;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn22;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn23;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn24;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn25;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn26;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn27;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn28;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn29;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn30;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn31;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn32;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn33;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn34;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn35;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn36;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn37;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn38;
            
            
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn21;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn22;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn23;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn24;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn25;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn26;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn27;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn28;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn29;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn30;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn31;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn32;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn33;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn34;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn35;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn36;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn37;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn38;
            
            
            // Sixth fast run.
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn21;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn22;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn23;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn24;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn25;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn26;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn27;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn28;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn29;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn30;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn31;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn32;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn33;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn34;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn35;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn36;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn37;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn38;
            
            
            // Seventh and last fast run. After LightOn38 the loop goes back to the flag test, and
            // LightOn38 stays visible through the first 0.1 s of the next pass.
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn21;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn22;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn23;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn24;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn25;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn26;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn27;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn28;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn29;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn30;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn31;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn32;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn33;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn34;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn35;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn36;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn37;
            yield return new WaitForSeconds (0.07f);
            GetComponent<Renderer> ().material = LightOn38;
        }
    }
    /// <summary>
    /// Only clears the flag. It does not stop coroutines or apply LightOff. If it runs while Licht
    /// plays, the current pass finishes and the loop then exits, leaving LightOn38 on screen. The
    /// next key release then goes to the boolAN branch, because an is false.
    /// </summary>
    public void Main ()
    {
        an = false;
    }
}
