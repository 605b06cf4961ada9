/*
 * An F5 release switches the Renderer's material. Switching on sets an after a tiny wait and
 * starts Licht, which reapplies LichtAn every 0.075 s while an is true. Switching off clears an,
 * applies LichtAus and stops every coroutine on this component.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class DrehLichtLichtMaterial : MonoBehaviour
{
	public Material LichtAn;
	public Material LichtAus;
	public bool an;

	public virtual void Update()
	{
		if (Input.GetKeyUp("f5") && !an)
		{
			StartCoroutine(boolAN());
		}
		// an only changes after the coroutine's wait, so in any one frame at most one of these two
		// branches fires.
		if (Input.GetKeyUp("f5") && an)
		{
			StartCoroutine(boolAUS());
		}
	}

	public virtual IEnumerator boolAN()
	{
		yield return new WaitForSeconds(1E-05f);
		an = true;
		StartCoroutine(Licht());
	}

	public virtual IEnumerator boolAUS()
	{
		yield return new WaitForSeconds(1E-05f);
		an = false;
		base.GetComponent<Renderer>().material = LichtAus;
		StopAllCoroutines();
	}

	public virtual IEnumerator Licht()
	{
		while (an)
		{
			base.GetComponent<Renderer>().material = LichtAn;
			yield return new WaitForSeconds(0.075f);
		}
	}

	public virtual void Main()
	{
		an = false;
	}
}
