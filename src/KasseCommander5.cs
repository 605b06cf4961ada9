/*
 * Drives a light effect on this object's renderer. The effect runs while
 * CommanderFahrpultKnopf5.fenster is 1, or after F4 toggles it on: a coroutine steps the material
 * through a fixed colour sequence, one colour every 0.1 seconds. Turning it off restores the Kasse
 * material. Update starts boolAN or boolAUS depending on an, boolAN starts Licht, and boolAUS ends
 * Licht by stopping all of this behaviour's coroutines. The sequence is built once into a static
 * array shared by every instance.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;

[Serializable]
public class KasseCommander5 : MonoBehaviour
{
    public Material Kasse;
    public GameObject Lichtschalter;
    public bool an;

    /// <summary>
    /// Built once when the class is initialized. It holds 211 entries, so one full pass at 0.1 s
    /// per entry takes about 21 seconds.
    /// </summary>
    private static readonly Color[] Lichtfolge = BaueLichtfolge();

    public virtual void Update ()
    {
        // While fenster stays 1, this starts a new boolAN every frame until one of them sets an
        // after its yield. On an F4 press only one branch runs, because an does not change within
        // this frame.
        if (CommanderFahrpultKnopf5.fenster == 1 && an == false || Input.GetKeyDown("f4") && an == false)
            StartCoroutine(boolAN());
        if (CommanderFahrpultKnopf5.fenster == 0 && an == true || Input.GetKeyDown("f4") && an == true)
            StartCoroutine(boolAUS());
    }

    public virtual IEnumerator boolAN ()
    {
        yield return new WaitForSeconds(0f);
        // Drops the extra boolAN coroutines started on the frames before an became true, so only
        // one Licht loop runs.
        if (an) yield break;
        an = true;
        StartCoroutine(Licht());
    }

    public virtual IEnumerator boolAUS ()
    {
        yield return new WaitForSeconds(0.00001f);
        an = false;
        GetComponent<Renderer>().material.shader = Shader.Find("Specular");
        GetComponent<Renderer>().material = Kasse;
        // Ends Licht and any boolAN still waiting, so no later colour step overwrites the restored
        // Kasse material.
        StopAllCoroutines();
    }

    public virtual IEnumerator Licht ()
    {
        // Repeats the whole sequence for as long as an stays true. boolAUS normally stops it while
        // it waits between steps.
        while (an)
        {
            foreach (Color farbe in Lichtfolge)
            {
                GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
                GetComponent<Renderer>().material.color = farbe;
                yield return new WaitForSeconds(0.1f);
            }
        }
    }

    private static Color[] BaueLichtfolge ()
    {
        Color rot = new Color(1, 0, 0);
        Color gruen = new Color(0, 1, 0);
        Color blau = new Color(0, 0.35f, 0.75f);

        Color[] regenbogen = new Color[]
        {
            new Color(0.8f, 0.2f, 0), new Color(0.6f, 0.4f, 0), new Color(0.4f, 0.6f, 0), new Color(0.2f, 0.8f, 0),
            new Color(0, 1, 0), new Color(0, 0.8f, 0.2f), new Color(0, 0.6f, 0.4f), new Color(0, 0.4f, 0.6f),
            new Color(0, 0.3f, 0.8f), new Color(0.2f, 0.4f, 0.6f), new Color(0.4f, 0.6f, 0.4f), new Color(0.6f, 0.8f, 0.2f),
            new Color(0.8f, 1, 0), new Color(1, 1, 0), new Color(1, 1, 0.2f), new Color(1, 1, 0.4f),
            new Color(1, 1, 0.6f), new Color(1, 1, 0.8f), new Color(1, 1, 1), new Color(1, 0.8f, 1),
            new Color(1, 0.6f, 1), new Color(1, 0.4f, 1), new Color(1, 0.2f, 1), new Color(1, 0, 1),
            new Color(1, 0, 0.8f), new Color(1, 0, 0.6f), new Color(1, 0, 0.4f), new Color(1, 0, 0.2f)
        };

        List<Color> folge = new List<Color>();

        // Blinken in Rot, Gruen und Blau; in der dritten Runde bleibt Blau einen Schritt laenger
        for (int runde = 0; runde < 5; runde++)
        {
            for (int i = 0; i < 3; i++)
                folge.Add(rot);
            for (int i = 0; i < 3; i++)
                folge.Add(gruen);
            // Rounds 0, 1, 3 and 4 add 9 entries and round 2 adds 10. With the red added after the
            // loop, this part holds 47 entries.
            int blauSchritte = runde == 2 ? 4 : 3;
            for (int i = 0; i < blauSchritte; i++)
                folge.Add(blau);
        }
        folge.Add(rot);

        // Regenbogen-Durchlaeufe
        for (int durchlauf = 0; durchlauf < 5; durchlauf++)
        {
            folge.AddRange(regenbogen);
            // The red, blue, red separator goes between passes but not after the last one: 5 × 28
            // + 4 × 3 = 152 entries.
            if (durchlauf < 4)
            {
                folge.Add(rot);
                folge.Add(blau);
                folge.Add(rot);
            }
        }

        // Abschluss: Rot halten, dann nach Weiss ausblenden
        for (int i = 0; i < 7; i++)
            folge.Add(rot);
        folge.Add(new Color(1, 0.2f, 0.2f));
        folge.Add(new Color(1, 0.4f, 0.2f));
        folge.Add(new Color(1, 0.6f, 0.4f));
        folge.Add(new Color(1, 0.8f, 0.8f));
        folge.Add(new Color(1, 1, 1));

        // 47 blink entries, 152 rainbow entries and 12 closing entries give 211 in all.
        return folge.ToArray();
    }

    public virtual void Main ()
    {
        an = false;
    }
}
