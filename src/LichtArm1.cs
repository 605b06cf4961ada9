/*
 * Drives an F6-toggled light show on this object's renderer material. Update starts boolAN or
 * boolAUS when the key is released, and each waits 0.2 s before flipping the shared flag an.
 * boolAN then starts Licht, which loops through rainbow, fade, blink and flash phases while an is
 * true. boolAUS restores Color_004 and ends the show by stopping every coroutine on this
 * component, because Licht checks an only between full cycles.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class LichtArm1 : MonoBehaviour {
    public Material Color_004;
    public bool an;

    /// <summary>
    /// Eleven brightness steps where index i holds i/10; Regenbogen and Abgeblendet only index it
    /// from 0 to 10.
    /// </summary>
    private static readonly float[] Stufen = { 0f, 0.1f, 0.2f, 0.3f, 0.4f, 0.5f, 0.6f, 0.7f, 0.8f, 0.9f, 1f };

    public virtual void Update() {
        if (Input.GetKeyUp("f6") && !an) this.StartCoroutine(this.boolAN());
        // Both checks see the same value of an in one frame, because the flip happens 0.2 s later
        // inside the coroutine, so one release starts just one of them.
        if (Input.GetKeyUp("f6") && an) this.StartCoroutine(this.boolAUS());
    }

    public virtual IEnumerator boolAN() {
        yield return new WaitForSeconds(0.2f);
        an = true;
        this.StartCoroutine(this.Licht());
    }

    public virtual IEnumerator boolAUS() {
        yield return new WaitForSeconds(0.2f);
        an = false;
        (this.GetComponent<Renderer>() as Renderer).material = this.Color_004;
        // This also halts Licht mid-phase; without it, Licht would keep writing colors until its
        // current cycle ended.
        this.StopAllCoroutines();
    }

    public virtual IEnumerator Licht() {
        Color[] regenbogen = Regenbogen();
        Color[] blinkfarben = { new Color(1f, 1f, 0f), new Color(0f, 1f, 0f), new Color(1f, 0f, 0f), new Color(0f, 0.42f, 1f) };
        Color[] verlaufsfarben = { new Color(1f, 1f, 1f), new Color(0f, 0.42f, 1f), new Color(0f, 1f, 0f), new Color(1f, 0f, 0f), new Color(1f, 1f, 0f) };
        Color[] blitzfarben = { new Color(1f, 0f, 0f), new Color(0f, 1f, 0f), new Color(0f, 0.42f, 1f) };
        while (an) {
            for (int durchgang = 0; durchgang < 4; durchgang++) {
                yield return new WaitForSeconds(0.1f);
                (this.GetComponent<Renderer>() as Renderer).material.shader = Shader.Find("Self-Illumin/Diffuse");
                foreach (Color farbe in regenbogen) {
                    yield return new WaitForSeconds(0.1f);
                    (this.GetComponent<Renderer>() as Renderer).material.color = farbe;
                }
                yield return new WaitForSeconds(0.1f);
            }
            for (int i = 9; i >= 0; i--) {
                yield return new WaitForSeconds(0.05f);
                (this.GetComponent<Renderer>() as Renderer).material.color = Abgeblendet(new Color(1f, 1f, 1f), i);
            }
            for (int runde = 0; runde < 4; runde++) {
                foreach (Color farbe in blinkfarben) {
                    // Setting the same color 7 times at 0.1 s intervals holds each color for about
                    // 0.7 s.
                    for (int i = 0; i < 7; i++) {
                        yield return new WaitForSeconds(0.1f);
                        (this.GetComponent<Renderer>() as Renderer).material.color = farbe;
                    }
                }
            }
            for (int runde = 0; runde < 2; runde++) {
                foreach (Color farbe in verlaufsfarben) {
                    yield return new WaitForSeconds(0.025f);
                    (this.GetComponent<Renderer>() as Renderer).material.color = farbe;
                    for (int i = 9; i >= 0; i--) {
                        // The first dimmed step waits 0.2 s so the full color shows longer, then
                        // 0.025 s steps fade it from a 0.9 cap down to black.
                        yield return new WaitForSeconds(i == 9 ? 0.2f : 0.025f);
                        (this.GetComponent<Renderer>() as Renderer).material.color = Abgeblendet(farbe, i);
                    }
                }
            }
            for (int runde = 0; runde < 3; runde++) {
                foreach (Color farbe in blitzfarben) {
                    yield return new WaitForSeconds(0.1f);
                    (this.GetComponent<Renderer>() as Renderer).material.color = farbe;
                    // Each flash lasts 0.1 s and is followed by about 0.6 s of black.
                    for (int i = 0; i < 6; i++) {
                        yield return new WaitForSeconds(0.1f);
                        (this.GetComponent<Renderer>() as Renderer).material.color = new Color(0f, 0f, 0f);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Builds 60 colors: 11 from white to yellow, 10 to green, 10 from near green to magenta, 10 to
    /// red, 10 back to magenta and 9 toward white.
    /// </summary>
    private static Color[] Regenbogen() {
        List<Color> farben = new List<Color>();
        for (int i = 10; i >= 0; i--) farben.Add(new Color(1f, 1f, Stufen[i]));
        for (int i = 9; i >= 0; i--) farben.Add(new Color(Stufen[i], 1f, 0f));
        for (int i = 1; i <= 10; i++) farben.Add(new Color(Stufen[i], Stufen[10 - i], Stufen[i]));
        for (int i = 9; i >= 0; i--) farben.Add(new Color(1f, 0f, Stufen[i]));
        for (int i = 1; i <= 10; i++) farben.Add(new Color(1f, 0f, Stufen[i]));
        for (int i = 1; i <= 9; i++) farben.Add(new Color(1f, Stufen[i], 1f));
        return farben.ToArray();
    }

    /// <summary>
    /// Caps each channel at Stufen[stufe] instead of scaling it, so (1, 0.42, 0) at stufe 5 gives
    /// (0.5, 0.42, 0); alpha is 1, and a stufe outside 0 to 10 throws.
    /// </summary>
    private static Color Abgeblendet(Color basis, int stufe) {
        float wert = Stufen[stufe];
        return new Color(Mathf.Min(basis.r, wert), Mathf.Min(basis.g, wert), Mathf.Min(basis.b, wert));
    }

    /// <summary>
    /// Only clears an and starts no coroutine.
    /// </summary>
    public virtual void Main() {
        an = false;
    }
}
