/*
 * Toggles a color-cycling light on this object's renderer when the keypad 7 key is released.
 * Switching on sets the flag after a short wait and starts a loop that steps the material color
 * every 0.2 seconds. Switching off clears the flag, assigns the off material and stops all
 * coroutines on this component.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class DortarelSternGross4 : MonoBehaviour
{
    public Material LightOff;
    public bool an = false;

    static readonly Color[] Farbkreis =
    {
        new Color(1, 0, 0),
        new Color(1, 0.2f, 0),
        new Color(1, 0.4f, 0),
        new Color(1, 0.6f, 0),
        new Color(1, 0.8f, 0),
        new Color(1, 1, 0),
        new Color(1, 1, 0.2f),
        new Color(1, 1, 0.4f),
        new Color(1, 1, 0.6f),
        new Color(1, 1, 0.8f),
        new Color(1, 1, 1),
        new Color(0.8f, 1, 1),
        new Color(0.6f, 1, 1),
        new Color(0.4f, 1, 1),
        new Color(0.2f, 1, 1),
        new Color(0, 1, 1),
        new Color(0, 1, 0.8f),
        new Color(0, 1, 0.6f),
        new Color(0, 1, 0.4f),
        new Color(0, 1, 0.2f),
        new Color(0, 1, 0),
        new Color(0, 0.8f, 0.2f),
        new Color(0, 0.6f, 0.4f),
        new Color(0, 0.4f, 0.6f),
        new Color(0, 0.2f, 0.8f),
        new Color(0, 0, 1),
        new Color(0.2f, 0, 0.8f),
        new Color(0.4f, 0, 0.6f),
        new Color(0.6f, 0, 0.4f),
        new Color(0.8f, 0, 0.2f)
    };

    static readonly Color[] Uebergang =
    {
        new Color(0.8f, 0.2f, 0.2f),
        new Color(0.6f, 0.4f, 0.4f),
        new Color(0.4f, 0.6f, 0.6f),
        new Color(0.2f, 0.8f, 0.8f),
        new Color(0, 1, 1)
    };

    const int Durchlaeufe = 8;

    void Update()
    {
        // The flag changes only after a coroutine's wait, so on any key release frame exactly one
        // of the two branches runs.
        if (Input.GetKeyUp("[7]") && an == false)
        {
            StartCoroutine(boolAN());
        }
        if (Input.GetKeyUp("[7]") && an == true)
        {
            StartCoroutine(boolAUS());
        }
    }

    public void Main()
    {
        an = false;
    }

    IEnumerator boolAN()
    {
        yield return new WaitForSeconds(0.001f);
        an = true;
        StartCoroutine(Licht());
    }
    IEnumerator boolAUS()
    {
        yield return new WaitForSeconds(0.00001f);
        an = false;
        GetComponent<Renderer>().material.shader = Shader.Find("Specular");
        GetComponent<Renderer>().material = LightOff;

        // This stops the Licht loop, which checks the flag only between full passes and would
        // otherwise keep recoloring the off material.
        StopAllCoroutines();

    }

    /// <summary>
    /// The self-illuminated shader is reapplied on every step because switching off replaces the
    /// material with LightOff.
    /// </summary>
    void SetzeFarbe(Color farbe)
    {
        GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
        GetComponent<Renderer>().material.color = farbe;
    }

    IEnumerator Licht()
    {
        while (an == true)
        {
            // One pass is 8 × 30 wheel steps plus 5 blend steps, each 0.2 s, so 245 × 0.2 = 49
            // seconds.
            for (int durchlauf = 0; durchlauf < Durchlaeufe; durchlauf++)
            {
                foreach (Color farbe in Farbkreis)
                {
                    SetzeFarbe(farbe);
                    yield return new WaitForSeconds(0.2f);
                }
            }
            foreach (Color farbe in Uebergang)
            {
                SetzeFarbe(farbe);
                yield return new WaitForSeconds(0.2f);
            }
        }
    }
}
