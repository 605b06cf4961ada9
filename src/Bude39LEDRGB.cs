/*
 * Toggles a timed color animation on this object's renderer each time the M key is released.
 * boolAN sets an and starts Licht, which repaints the material in a repeating sequence. boolAUS
 * clears an, swaps in LightOff and stops every coroutine on this component, which ends Licht
 * partway through its sequence.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Bude39LEDRGB : MonoBehaviour
{
	public Material LightOff;

	public bool an;

	private static readonly Color[] Regenbogen = new Color[]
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

	private static readonly Color[] Ausklang = new Color[]
	{
		new Color(0.8f, 0.2f, 0.2f),
		new Color(0.6f, 0.4f, 0.4f),
		new Color(0.4f, 0.6f, 0.6f),
		new Color(0.2f, 0.8f, 0.8f),
		new Color(0, 1, 1)
	};

	public virtual void Update()
	{
		// Both checks run in the same frame, but an changes only after the coroutine's wait, so
		// one release starts just one of the two coroutines.
		if (Input.GetKeyUp("m") && !an)
		{
			this.StartCoroutine(boolAN());
		}
		if (Input.GetKeyUp("m") && an)
		{
			this.StartCoroutine(boolAUS());
		}
	}

	public virtual IEnumerator boolAN()
	{
		yield return new WaitForSeconds(0.001f);
		an = true;
		StartCoroutine(Licht());
	}

	public virtual IEnumerator boolAUS()
	{
		yield return new WaitForSeconds((float)0.00001);
		an = false;
		this.GetComponent<Renderer>().material.shader = Shader.Find("Specular");
		this.GetComponent<Renderer>().material = LightOff;
		// Without this, Licht would keep running until its current pass ends, recoloring the
		// LightOff material.
		StopAllCoroutines();
	}

	private void SetzeFarbe(Color farbe)
	{
		this.GetComponent<Renderer>().material.shader = Shader.Find("Self-Illumin/Diffuse");
		this.GetComponent<Renderer>().material.color = farbe;
	}

	public virtual IEnumerator Licht()
	{
		while (an)
		{
			// One pass lasts about 15.85 seconds: 9 × 30 steps × 0.05 s is 13.5 s, Ausklang adds 5
			// × 0.05 s or 0.25 s, and the flashing adds 7 × 0.3 s or 2.1 s.
			for (int runde = 0; runde < 9; runde++)
			{
				for (int i = 0; i < Regenbogen.Length; i++)
				{
					SetzeFarbe(Regenbogen[i]);
					yield return new WaitForSeconds(0.05f);
				}
			}
			for (int i = 0; i < Ausklang.Length; i++)
			{
				SetzeFarbe(Ausklang[i]);
				yield return new WaitForSeconds(0.05f);
			}
			for (int i = 0; i < 7; i++)
			{
				SetzeFarbe(new Color(1, 1, 1));
				yield return new WaitForSeconds(0.15f);
				SetzeFarbe(new Color(0, 1, 1));
				yield return new WaitForSeconds(0.15f);
			}
		}
	}

	public virtual void Main()
	{
		// Clearing the flag means the next M release takes the boolAN branch.
		an = false;
	}
}
