/*
 * F3 toggles a light. Turning it on waits briefly, sets an, and starts a loop that reapplies LED1
 * every 0.2 s. Turning it off waits 0.1 s, applies LEDaus and stops every coroutine on this
 * component, which ends the loop.
 */
using System;
[System.Serializable]
public class CatcherMaterial : UnityEngine.MonoBehaviour
{
	public UnityEngine.Material LEDaus;
	public UnityEngine.Material LED1;
	public int Strobo;
	public bool an;
	public void Update()
	{
		if (UnityEngine.Input.GetKeyUp("f3") && !this.an)
		{
			this.StartCoroutine(this.boolAN());
		}
		// boolAN sets an only after its wait, so this check cannot also fire in the same frame as
		// the one above.
		if (UnityEngine.Input.GetKeyUp("f3") && this.an)
		{
			this.StartCoroutine(this.boolAUS());
		}
	}
	public System.Collections.IEnumerator boolAN()
	{
		yield return new UnityEngine.WaitForSeconds(1e-05f);
		this.an = true;
		this.StartCoroutine(this.Licht());
	}
	public System.Collections.IEnumerator boolAUS()
	{
		yield return new UnityEngine.WaitForSeconds(0.1f);
		this.an = false;
		this.GetComponent<UnityEngine.Renderer>().material = this.LEDaus;
		this.StopAllCoroutines();
	}
	public System.Collections.IEnumerator Licht()
	{
		while (this.an)
		{
			yield return new UnityEngine.WaitForSeconds(0.2f);
			this.GetComponent<UnityEngine.Renderer>().material = this.LED1;
		}
	}
	public void Main()
	{
		this.an = false;
	}
}
