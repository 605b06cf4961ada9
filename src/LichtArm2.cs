/*
 * Pressing F6 toggles a looping colour show on this object's renderer material. Update watches for
 * the key release and starts boolAN or boolAUS. After 0.2 s, boolAN sets an and starts Licht.
 * After 0.2 s, boolAUS clears an, puts back Color_004 and stops every coroutine on this component.
 * Licht steps through colour sequences from Regenbogen and Abblenden and writes each one through
 * SetzeFarbe.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class LichtArm2 : MonoBehaviour
{
    public Material Color_004;
    public bool an = false;

    static readonly Color Weiss = new Color(1, 1, 1);
    static readonly Color Schwarz = new Color(0, 0, 0);
    static readonly Color Gelb = new Color(1, 1, 0);
    static readonly Color Gruen = new Color(0, 1, 0);
    static readonly Color Rot = new Color(1, 0, 0);
    static readonly Color Blau = new Color(0, 0.42f, 1);

    // Blinkfarben und wie oft danach schwarz gesetzt wird
    static readonly Color[] BlinkFarben = { Rot, Gruen, Blau, Rot, Gruen, Blau, Rot, Gruen, Blau };
    /// <summary>
    /// Each entry belongs to the BlinkFarben entry at the same index and sets how many 0.1 s black
    /// steps follow that colour. For example, index 7 (Gruen) is followed by 0.8 s of black. The
    /// two arrays must stay the same length.
    /// </summary>
    static readonly int[] BlinkPausen = { 6, 6, 6, 6, 6, 6, 6, 8, 5 };

	// Update is called once per frame
	public void  Update (){
    // Both checks see the same an value in a frame, because the coroutines change it only after
    // their 0.2 s wait. So one key release starts only one of them.
    if (Input.GetKeyUp("f6")&& an == false) StartCoroutine(boolAN());  
    if (Input.GetKeyUp("f6")&& an == true) StartCoroutine(boolAUS());
    }


    /// <summary>
    /// Only clears the flag, without touching the material or any running coroutine.
    /// </summary>
    public void Main()
    {
        an = false;
    }

    public IEnumerator boolAN()
    {
        
        yield return new WaitForSeconds(0.2f);      // das wartet solange, NICHT NUR einen Frame!           

        an = true;
        StartCoroutine(Licht());

    }
    public IEnumerator boolAUS()
    {
        
        yield return new WaitForSeconds(0.2f);      // das wartet solange, NICHT NUR einen Frame!           
        an = false;

        // Replaces the material whose shader and colour Licht changed with the starting one.
        gameObject.GetComponent<Renderer>().material = Color_004;  //  resete die StartOberfläche
        // Licht would otherwise run to the end of its current pass, since an is only tested at the
        // top of its loop.
        StopAllCoroutines();

    }


    public IEnumerator Licht()
    {
        // Checked once per full pass, so clearing an alone does not stop the show mid-sequence.
        while (an)
        {
            // fünf Runden Regenbogen
            for (int runde = 0; runde < 5; runde++)
            {
                yield return new WaitForSeconds(0.1f);
                gameObject.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
                foreach (Color farbe in Regenbogen())
                {
                    yield return new WaitForSeconds(0.1f);
                    SetzeFarbe(farbe);
                }
                yield return new WaitForSeconds(0.1f);
            }

            // grau ausblenden
            foreach (Color farbe in Abblenden(Weiss))
            {
                yield return new WaitForSeconds(0.05f);
                SetzeFarbe(farbe);
            }

            // Farben jeweils mehrfach hintereinander
            yield return new WaitForSeconds(0.1f);
            SetzeFarbe(Blau);
            Color[] folge = { Gelb, Gruen, Rot, Blau };
            for (int runde = 0; runde < 4; runde++)
            {
                for (int f = 0; f < folge.Length; f++)
                {
                    // Every colour repeats 7 times except the final Blau, which repeats 6 times.
                    // That gives 15 × 7 + 6 = 111 steps per pass.
                    int anzahl = (runde == 3 && f == 3) ? 6 : 7;
                    for (int n = 0; n < anzahl; n++)
                    {
                        yield return new WaitForSeconds(0.1f);
                        SetzeFarbe(folge[f]);
                    }
                }
            }

            // aufleuchten und abblenden, zwei Runden
            Color[] spitzen = { Weiss, Blau, Gruen, Rot, Gelb };
            for (int runde = 0; runde < 2; runde++)
            {
                foreach (Color spitze in spitzen)
                {
                    yield return new WaitForSeconds(0.025f);
                    SetzeFarbe(spitze);
                    bool erste = true;
                    foreach (Color farbe in Abblenden(spitze))
                    {
                        // The first step holds the peak colour for 0.2 s, and the rest fade at
                        // 0.025 s each.
                        yield return new WaitForSeconds(erste ? 0.2f : 0.025f);
                        erste = false;
                        SetzeFarbe(farbe);
                    }
                }
            }

            // kurzes Blinken auf schwarz
            yield return new WaitForSeconds(0.1f);
            SetzeFarbe(Schwarz);
            for (int i = 0; i < BlinkFarben.Length; i++)
            {
                yield return new WaitForSeconds(0.1f);
                SetzeFarbe(BlinkFarben[i]);
                for (int n = 0; n < BlinkPausen[i]; n++)
                {
                    yield return new WaitForSeconds(0.1f);
                    SetzeFarbe(Schwarz);
                }
            }
        }
    }

    /// <summary>
    /// Looks up the Renderer on every call.
    /// </summary>
    void SetzeFarbe(Color farbe)
    {
        gameObject.GetComponent<Renderer>().material.color = farbe;
    }

    static IEnumerable<Color> Regenbogen()
    {
        yield return new Color(1, 1, 1);
        // White, then blue falls in tenths (towards yellow), then red falls (towards green).
        for (int i = 9; i >= 0; i--) yield return new Color(1, 1, i / 10f);
        for (int i = 9; i >= 0; i--) yield return new Color(i / 10f, 1, 0);
        // Runs from (0.1, 0.9, 0.1) to (0.9, 0.1, 0.9), leading into magenta. In total the
        // sequence yields 60 colours, about 6 s at 0.1 s each.
        for (int i = 1; i <= 9; i++) yield return new Color(i / 10f, (10 - i) / 10f, i / 10f);
        yield return new Color(1, 0, 1);
        // Blue falls to pure red and rises back to magenta. Green then rises, ending at (1, 0.9,
        // 1).
        for (int i = 9; i >= 0; i--) yield return new Color(1, 0, i / 10f);
        for (int i = 1; i <= 10; i++) yield return new Color(1, 0, i / 10f);
        for (int i = 1; i <= 9; i++) yield return new Color(1, i / 10f, 1);
    }

    // von 0.9 bis 0 in Zehntelschritten, jeder Kanal höchstens so hell wie die Spitze
    static IEnumerable<Color> Abblenden(Color spitze)
    {
        for (int i = 9; i >= 0; i--)
        {
            float stufe = i / 10f;
            // Yields ten colours. For example, Gelb (1, 1, 0) gives (0.9, 0.9, 0) at i = 9 and
            // black at i = 0, because the blue channel stays 0.
            yield return new Color(Mathf.Min(spitze.r, stufe), Mathf.Min(spitze.g, stufe), Mathf.Min(spitze.b, stufe));
        }
    }
}
