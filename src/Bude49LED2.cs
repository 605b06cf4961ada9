/*
 * Toggles a color animation on this object's renderer each time the M key is released. Update
 * detects the release and reads the shared flag an. When the flag is false it starts boolAN, which
 * after a short wait sets the flag and starts the Licht coroutine. When the flag is true it starts
 * boolAUS, which clears the flag, puts the LightOff material back and stops every coroutine on
 * this component. Licht reassigns a self-illuminated shader and steps the material color through a
 * fixed list, first in 0.075 s fades and then in 0.4 s jumps. It tests an again only after the
 * whole list, so switching off depends on boolAUS stopping it.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Component that needs a Renderer on the same GameObject. Every material access goes through
/// GetComponent&lt;Renderer&gt;(), which is looked up again at each step, and without a Renderer
/// the first access throws. The class keeps two pieces of state, the LightOff material and the an
/// flag. All timing lives in coroutines started on this component, which is why one
/// StopAllCoroutines call in boolAUS ends every running or pending animation at once.
/// </summary>
[System.Serializable]
public class Bude49LED2 : MonoBehaviour
{
  /// <summary>
  /// Material put on the renderer when the animation is switched off. It is assigned as a whole and
  /// replaces the animated material instance. When the animation is switched on again, Licht reads
  /// Renderer.material afresh, so its first step works on this renderer's own instance based on
  /// LightOff, swaps its shader and recolors it. Nothing in this class assigns LightOff, so it has
  /// to be set in the inspector.
  /// </summary>
  public Material LightOff;
  /// <summary>
  /// Shared on/off flag. Update reads it to choose between boolAN and boolAUS, and Licht uses it as
  /// its loop condition. The field is public, so Unity serializes it, and a value set in the
  /// inspector is what the first release of M compares against. For example, if it is stored as
  /// true, the first release runs boolAUS and shows LightOff instead of starting the animation.
  /// </summary>
  public bool an;

  /// <summary>
  /// Called by Unity once per frame. In each frame where the M key goes up, exactly one of the two
  /// coroutines starts, chosen by an. Frames without a release do nothing. Holding the key has no
  /// effect until it is released, because GetKeyUp is true only in the frame of the release.
  /// </summary>
  public virtual void Update()
  {
    // Off state: boolAN starts here. StartCoroutine runs boolAN synchronously only up to its first
    // yield, and boolAN yields before it touches an. So an is still false when the next line is
    // tested in this same frame. This order keeps one release from both switching on and switching
    // off. If boolAN set the flag before its wait, the same release would also pass the next test
    // and start boolAUS at once.
    if (Input.GetKeyUp("m") && !an) StartCoroutine(boolAN());
    // On state: boolAUS starts. The previous line fires only when an is false, so the two lines
    // never both fire for one release. Example: an is true and M is released in frame N. The first
    // test fails and this one passes. In a later frame boolAUS clears an, restores LightOff and
    // stops Licht. A release in some later frame then sees false and starts the animation again.
    if (Input.GetKeyUp("m") && an) StartCoroutine(boolAUS());
  }

  /// <summary>
  /// Resets the flag to off. Main is not among the methods Unity calls on its own for a
  /// MonoBehaviour, and nothing in this class calls it. It runs only if other code invokes it;
  /// otherwise an starts from its serialized value.
  /// </summary>
  public virtual void Main()
  {
    // Calling this while Licht runs does not stop the colors at once. Licht tests an only when a
    // full pass through its color list ends, and no material is restored here. The animation
    // therefore continues until that pass completes, and then the pass's last color, pure blue,
    // stays on the material.
    an = false;
  }

  /// <summary>
  /// Switch-on coroutine started by Update. It delays the state change by one short wait, then
  /// raises the flag and starts the animation in the same frame.
  /// </summary>
  public virtual IEnumerator boolAN()
  {
    // WaitForSeconds resumes on the first frame in which at least 0.001 s of scaled time has
    // passed, so this resumes in a later frame, never in the frame of the key release. During that
    // gap an is still false. Another release of M in the gap therefore also takes the switch-on
    // branch and starts a second boolAN, and that one starts its own Licht as well.
    yield return new WaitForSeconds(0.001f);
    // Set before Licht is started. Licht tests its while condition as soon as StartCoroutine runs
    // it, and would end immediately if it still saw false.
    an = true;
    // Licht runs synchronously up to its first yield, so its first color, pure red, is written to
    // the material in this same frame, before boolAN ends. The started coroutine is not stored in
    // a variable. The only way this class stops it early is StopAllCoroutines in boolAUS.
    StartCoroutine(Licht ());
  }

  /// <summary>
  /// Switch-off coroutine started by Update when an is true. After a brief wait it clears the flag
  /// and replaces the animated material with LightOff. It then stops every coroutine on this
  /// component, including Licht and any boolAN still waiting, so no later step writes over the
  /// restored material.
  /// </summary>
  public virtual IEnumerator boolAUS()
  {
    // Like the switch-on wait, 0.00001 s resumes no earlier than the next frame. Until then Licht
    // keeps its current color and an stays true, so Licht continues unchanged until this wait
    // ends.
    yield return new WaitForSeconds(0.00001f);
    // Clearing the flag is what makes the next release of M take the switch-on branch in Update.
    // Licht's own loop test would also see false, but only after it finishes its whole color list.
    // On its own the flag would therefore leave the animation running for up to one full pass, at
    // least about 42.2 s.
    an = false;
    this.GetComponent<Renderer>().material.shader = Shader.Find("Specular");
    // Assigning Renderer.material puts LightOff on this renderer in place of the animated
    // instance, so the color and shader Licht last set no longer show. The restored look is
    // whatever LightOff defines, because no color is written here.
    this.GetComponent<Renderer>().material = LightOff;
    // Stops every coroutine this component started: the running Licht, any boolAN still in its
    // wait, and this boolAUS, which has no steps left. Without this call Licht would continue from
    // its current wait. On its next step it would read Renderer.material again and recolor it with
    // the self-illuminated shader, which undoes the line above until its pass ends. Coroutines
    // started on other components are not affected.
    StopAllCoroutines ();
  }

  /// <summary>
  /// Looping color animation governed by an. Each step reads Renderer.material, assigns the shader
  /// named Self-Illumin/Diffuse, writes Material.color and waits. One pass has 320 steps: 264 fade
  /// steps of 0.075 s (19.8 s), then 56 strobe steps of 0.4 s (22.4 s), 42.2 s in all at the
  /// shortest. Each wait ends on a frame boundary, so real steps run longer. At 60 frames per
  /// second a 0.075 s wait lasts 5 frames, about 0.083 s, which stretches the fade part to about 22
  /// s.
  /// </summary>
  public virtual IEnumerator Licht()
  {
    // The flag is tested only here, before each full pass and never between steps. If an is
    // already false when Licht starts, nothing is drawn and the coroutine ends. If an turns false
    // during a pass and the coroutine is not stopped, the pass runs to its last step, leaves pure
    // blue on the material and then ends.
    while (((bool)an))
    {
      // Unity gives this renderer its own copy of its material when Renderer.material is first
      // read. These writes therefore change only this object and not a material asset shared with
      // others. Every step sets the shader first and the color second, and it looks the shader up
      // by name with Shader.Find each time.
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      // Colors are red, green and blue in the 0 to 1 range, with alpha at its default of 1. Pure
      // red appears here, as step 0 of the pass, and twice more just before the strobe part. The
      // repeating fade cycles pass from (0.8, 0, 0.2) straight to (1, 0.2, 0) and skip pure red.
      this.GetComponent<Renderer>().material.color = new Color(1,0,0);
      // Every fade step waits 0.075 s of scaled time, so Time.timeScale speeds up or slows down
      // the whole animation, and at 0 the animation halts on its current color. Fade step k,
      // counting this red as step 0, begins at k × 0.075 s. For example, step 30 begins at 2.25 s.
      yield return new WaitForSeconds(0.075f);
      // First of nine identical fade cycles, each 29 steps long, so each lasts 29 × 0.075 = 2.175
      // s. In this first segment red stays at 1 and blue at 0 while green rises 0.2, 0.4, 0.6,
      // 0.8, 1, which moves the color from red to yellow in 5 steps. Cycle 1 starts at step 1
      // (0.075 s) and reaches yellow (1, 1, 0) at step 5 (0.375 s).
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,0.2f,0);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,0.4f,0);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,0.6f,0);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,0.8f,0);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,0);
      yield return new WaitForSeconds(0.075f);
      // Yellow to white: red and green stay at 1 while blue rises in steps of 0.2. The color
      // reaches (1, 1, 1) on the fifth step of this segment, which is step 10 of the pass, 0.75 s
      // in.
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,0.2f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,0.4f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,0.6f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,0.8f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,1);
      yield return new WaitForSeconds(0.075f);
      // White to cyan: red falls 0.8, 0.6, 0.4, 0.2, 0 while green and blue stay at 1. Cyan (0, 1,
      // 1) is shown at step 15, 1.125 s into the pass.
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.8f,1,1);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.6f,1,1);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.4f,1,1);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.2f,1,1);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,1);
      yield return new WaitForSeconds(0.075f);
      // Cyan to green: blue falls in the same 0.2 steps while green stays at 1. The segment ends
      // on pure green (0, 1, 0) at step 20, 1.5 s in.
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,0.8f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,0.6f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,0.4f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,0.2f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,0);
      yield return new WaitForSeconds(0.075f);
      // Green to blue as a cross-fade: green falls and blue rises by 0.2 together, so green plus
      // blue stays 1 and red stays 0. For example, step 22 shows (0, 0.6, 0.4). Pure blue (0, 0,
      // 1) arrives at step 25, 1.875 s in.
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,0.8f,0.2f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,0.6f,0.4f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,0.4f,0.6f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,0.2f,0.8f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,0,1);
      yield return new WaitForSeconds(0.075f);
      // Blue back toward red, again as a cross-fade, with red plus blue equal to 1 and green at 0.
      // It runs from (0.2, 0, 0.8) to (0.8, 0, 0.2) in four steps and ends the cycle at step 29.
      // The cycle stops one step short of pure red, so the next cycle's first color (1, 0.2, 0)
      // follows directly and the fade keeps moving without holding red.
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.2f,0,0.8f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.4f,0,0.6f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.6f,0,0.4f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.8f,0,0.2f);
      yield return new WaitForSeconds(0.075f);
      // Cycle 2 of 9 begins at step 30, 2.25 s into the pass, with the same 29 colors in the same
      // order as cycle 1. Its white comes at step 39 (2.925 s) and its pure blue at step 54 (4.05
      // s). Each cycle is written out on its own, so editing a color here changes only this cycle.
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,0.2f,0);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,0.4f,0);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,0.6f,0);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,0.8f,0);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,0);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,0.2f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,0.4f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,0.6f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,0.8f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,1);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.8f,1,1);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.6f,1,1);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.4f,1,1);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.2f,1,1);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,1);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,0.8f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,0.6f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,0.4f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,0.2f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,0);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,0.8f,0.2f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,0.6f,0.4f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,0.4f,0.6f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,0.2f,0.8f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,0,1);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.2f,0,0.8f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.4f,0,0.6f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.6f,0,0.4f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.8f,0,0.2f);
      yield return new WaitForSeconds(0.075f);
      // Cycle 3 of 9. Cycle c starts at step 1 + 29 × (c − 1), which for c = 3 gives step 59,
      // 4.425 s into the pass. Its cyan, 14 steps into the cycle, falls at step 73 (5.475 s).
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,0.2f,0);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,0.4f,0);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,0.6f,0);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,0.8f,0);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,0);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,0.2f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,0.4f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,0.6f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,0.8f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,1);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.8f,1,1);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.6f,1,1);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.4f,1,1);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.2f,1,1);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,1);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,0.8f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,0.6f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,0.4f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,0.2f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,0);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,0.8f,0.2f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,0.6f,0.4f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,0.4f,0.6f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,0.2f,0.8f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,0,1);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.2f,0,0.8f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.4f,0,0.6f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.6f,0,0.4f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.8f,0,0.2f);
      yield return new WaitForSeconds(0.075f);
      // Cycle 4 of 9 starts at step 88, 6.6 s into the pass at the shortest. At 60 frames per
      // second, with about 0.083 s per step, the same point comes near 7.3 s. The gap between the
      // nominal and actual timing grows with every step. This cycle's pure green comes at step 107
      // (8.025 s nominal).
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,0.2f,0);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,0.4f,0);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,0.6f,0);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,0.8f,0);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,0);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,0.2f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,0.4f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,0.6f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,0.8f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,1);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.8f,1,1);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.6f,1,1);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.4f,1,1);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.2f,1,1);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,1);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,0.8f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,0.6f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,0.4f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,0.2f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,0);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,0.8f,0.2f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,0.6f,0.4f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,0.4f,0.6f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,0.2f,0.8f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,0,1);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.2f,0,0.8f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.4f,0,0.6f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.6f,0,0.4f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.8f,0,0.2f);
      yield return new WaitForSeconds(0.075f);
      // Cycle 5 of 9, the middle cycle, starts at step 117 (8.775 s), with four cycles before it
      // and four after. Its yellow falls at step 121, 9.075 s in.
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,0.2f,0);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,0.4f,0);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,0.6f,0);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,0.8f,0);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,0);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,0.2f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,0.4f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,0.6f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,0.8f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,1);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.8f,1,1);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.6f,1,1);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.4f,1,1);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.2f,1,1);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,1);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,0.8f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,0.6f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,0.4f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,0.2f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,0);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,0.8f,0.2f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,0.6f,0.4f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,0.4f,0.6f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,0.2f,0.8f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,0,1);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.2f,0,0.8f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.4f,0,0.6f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.6f,0,0.4f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.8f,0,0.2f);
      yield return new WaitForSeconds(0.075f);
      // Cycle 6 of 9 starts at step 146 (10.95 s) and ends at step 174 (13.05 s). From here, 118
      // fade steps remain before the strobe part, 8.85 s at the shortest.
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,0.2f,0);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,0.4f,0);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,0.6f,0);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,0.8f,0);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,0);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,0.2f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,0.4f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,0.6f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,0.8f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,1);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.8f,1,1);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.6f,1,1);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.4f,1,1);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.2f,1,1);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,1);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,0.8f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,0.6f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,0.4f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,0.2f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,0);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,0.8f,0.2f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,0.6f,0.4f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,0.4f,0.6f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,0.2f,0.8f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,0,1);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.2f,0,0.8f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.4f,0,0.6f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.6f,0,0.4f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.8f,0,0.2f);
      yield return new WaitForSeconds(0.075f);
      // Cycle 7 of 9 starts at step 175, 13.125 s in. Its white, nine steps into the cycle, comes
      // at step 184 (13.8 s).
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,0.2f,0);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,0.4f,0);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,0.6f,0);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,0.8f,0);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,0);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,0.2f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,0.4f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,0.6f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,0.8f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,1);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.8f,1,1);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.6f,1,1);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.4f,1,1);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.2f,1,1);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,1);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,0.8f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,0.6f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,0.4f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,0.2f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,0);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,0.8f,0.2f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,0.6f,0.4f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,0.4f,0.6f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,0.2f,0.8f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,0,1);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.2f,0,0.8f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.4f,0,0.6f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.6f,0,0.4f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.8f,0,0.2f);
      yield return new WaitForSeconds(0.075f);
      // Cycle 8 of 9 starts at step 204 (15.3 s). Its pure blue, 24 steps into the cycle, comes at
      // step 228 (17.1 s).
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,0.2f,0);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,0.4f,0);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,0.6f,0);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,0.8f,0);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,0);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,0.2f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,0.4f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,0.6f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,0.8f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,1);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.8f,1,1);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.6f,1,1);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.4f,1,1);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.2f,1,1);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,1);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,0.8f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,0.6f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,0.4f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,0.2f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,0);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,0.8f,0.2f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,0.6f,0.4f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,0.4f,0.6f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,0.2f,0.8f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,0,1);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.2f,0,0.8f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.4f,0,0.6f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.6f,0,0.4f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.8f,0,0.2f);
      yield return new WaitForSeconds(0.075f);
      // Cycle 9 of 9, the last fade cycle, starts at step 233 (17.475 s). Its closing color (0.8,
      // 0, 0.2) is step 261 at 19.575 s.
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,0.2f,0);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,0.4f,0);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,0.6f,0);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,0.8f,0);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,0);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,0.2f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,0.4f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,0.6f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,0.8f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,1);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.8f,1,1);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.6f,1,1);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.4f,1,1);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.2f,1,1);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,1);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,0.8f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,0.6f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,0.4f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,0.2f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,0);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,0.8f,0.2f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,0.6f,0.4f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,0.4f,0.6f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,0.2f,0.8f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,0,1);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.2f,0,0.8f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.4f,0,0.6f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.6f,0,0.4f);
      yield return new WaitForSeconds(0.075f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0.8f,0,0.2f);
      yield return new WaitForSeconds(0.075f);
      // The fade part closes on pure red at step 262, 19.65 s in. This is the first pure red since
      // the opening step of the pass.
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,0,0);
      yield return new WaitForSeconds(0.075f);
      // Red is set again at step 263 (19.725 s) with the same values. Together with the previous
      // step, red is held for two waits, 0.15 s, before the strobe part starts.
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,0,0);
      yield return new WaitForSeconds(0.075f);
      // Strobe part: 56 steps of 0.4 s each, more than five times the fade wait, with no blending
      // between colors. A group of seven full-strength colors, white, cyan, magenta, yellow, red,
      // green and blue, is repeated eight times. Group 1 begins at step 264, 19.8 s into the pass,
      // and each group lasts 7 × 0.4 = 2.8 s.
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,1);
      yield return new WaitForSeconds(0.4f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,1);
      yield return new WaitForSeconds(0.4f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,0,1);
      yield return new WaitForSeconds(0.4f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,0);
      yield return new WaitForSeconds(0.4f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,0,0);
      yield return new WaitForSeconds(0.4f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,0);
      yield return new WaitForSeconds(0.4f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,0,1);
      yield return new WaitForSeconds(0.4f);
      // Group 2 of 8 begins at step 271, 22.6 s in. It follows group 1's blue directly with white,
      // so every boundary between groups is a jump from (0, 0, 1) to (1, 1, 1).
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,1);
      yield return new WaitForSeconds(0.4f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,1);
      yield return new WaitForSeconds(0.4f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,0,1);
      yield return new WaitForSeconds(0.4f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,0);
      yield return new WaitForSeconds(0.4f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,0,0);
      yield return new WaitForSeconds(0.4f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,0);
      yield return new WaitForSeconds(0.4f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,0,1);
      yield return new WaitForSeconds(0.4f);
      // Group 3 of 8, step 278 at 25.4 s. Counting strobe steps s from 0 at the first white, step
      // s begins at 19.8 + 0.4 × s seconds and shows color number (s mod 7) of the group. For
      // example, s = 14 gives white here and s = 18 gives red.
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,1);
      yield return new WaitForSeconds(0.4f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,1);
      yield return new WaitForSeconds(0.4f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,0,1);
      yield return new WaitForSeconds(0.4f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,0);
      yield return new WaitForSeconds(0.4f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,0,0);
      yield return new WaitForSeconds(0.4f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,0);
      yield return new WaitForSeconds(0.4f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,0,1);
      yield return new WaitForSeconds(0.4f);
      // Group 4 of 8, at step 285 and 28.2 s, is the midpoint of the strobe part: 28 strobe steps
      // (11.2 s) lie behind and 28 ahead. Magenta (1, 0, 1), the third color of each group, is
      // never shown in the fade part.
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,1);
      yield return new WaitForSeconds(0.4f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,1);
      yield return new WaitForSeconds(0.4f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,0,1);
      yield return new WaitForSeconds(0.4f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,0);
      yield return new WaitForSeconds(0.4f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,0,0);
      yield return new WaitForSeconds(0.4f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,0);
      yield return new WaitForSeconds(0.4f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,0,1);
      yield return new WaitForSeconds(0.4f);
      // Group 5 of 8, step 292 at 31.0 s. Each 0.4 s wait ends on the first frame after 0.4 s of
      // scaled time, so every strobe color lasts at least 0.4 s. Any lateness carries forward,
      // because each wait counts from the moment the previous one resumed, not from a fixed
      // schedule.
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,1);
      yield return new WaitForSeconds(0.4f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,1);
      yield return new WaitForSeconds(0.4f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,0,1);
      yield return new WaitForSeconds(0.4f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,0);
      yield return new WaitForSeconds(0.4f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,0,0);
      yield return new WaitForSeconds(0.4f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,0);
      yield return new WaitForSeconds(0.4f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,0,1);
      yield return new WaitForSeconds(0.4f);
      // Group 6 of 8, step 299 at 33.8 s. Three groups including this one, 21 steps or 8.4 s,
      // remain before the loop test.
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,1);
      yield return new WaitForSeconds(0.4f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,1);
      yield return new WaitForSeconds(0.4f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,0,1);
      yield return new WaitForSeconds(0.4f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,0);
      yield return new WaitForSeconds(0.4f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,0,0);
      yield return new WaitForSeconds(0.4f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,0);
      yield return new WaitForSeconds(0.4f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,0,1);
      yield return new WaitForSeconds(0.4f);
      // Group 7 of 8, step 306 at 36.6 s. A release of M during any strobe step is seen by Update
      // in the frame of the release. boolAUS then ends this coroutine in the middle of a wait a
      // frame or so later, so the strobe does not need to reach the loop test to stop.
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,1);
      yield return new WaitForSeconds(0.4f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,1);
      yield return new WaitForSeconds(0.4f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,0,1);
      yield return new WaitForSeconds(0.4f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,0);
      yield return new WaitForSeconds(0.4f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,0,0);
      yield return new WaitForSeconds(0.4f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,0);
      yield return new WaitForSeconds(0.4f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,0,1);
      yield return new WaitForSeconds(0.4f);
      // Group 8 of 8, the last, starts at step 313 (39.4 s). Its blue at step 319 (41.8 s) is the
      // final color of the pass.
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,1);
      yield return new WaitForSeconds(0.4f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,1);
      yield return new WaitForSeconds(0.4f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,0,1);
      yield return new WaitForSeconds(0.4f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,1,0);
      yield return new WaitForSeconds(0.4f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(1,0,0);
      yield return new WaitForSeconds(0.4f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,1,0);
      yield return new WaitForSeconds(0.4f);
      this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
      this.GetComponent<Renderer>().material.color = new Color(0,0,1);
      // Final wait of the pass. After it ends, at least 42.2 s after the pass began, control
      // returns to the while test. If an is still true, the next pass opens on pure red, so the
      // strobe's closing blue jumps straight to red.
      yield return new WaitForSeconds(0.4f);
    }
  }
}
