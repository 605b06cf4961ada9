/*
 * F5 toggles a blinking light. Turning it on waits briefly, sets an, and starts a loop that
 * alternates LED1 and LED2 every 0.2 s, a 0.4 s cycle. Turning it off waits 0.1 s, applies LEDaus
 * and stops every coroutine on this component.
 */
using System;
[System.Serializable]
public class HangoverGondelLED : UnityEngine.MonoBehaviour
{
	public UnityEngine.Material LEDaus;
	public UnityEngine.Material LED1;
	public UnityEngine.Material LED2;
	public int Strobo;
	public bool an;
	public void Update()
	{
		if (UnityEngine.Input.GetKeyUp("f5") && !this.an)
		{
			this.StartCoroutine(this.boolAN());
		}
		if (UnityEngine.Input.GetKeyUp("f5") && this.an)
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
		// The loop reads an only at the top of each cycle. StopAllCoroutines in boolAUS is what
		// halts it partway through a cycle.
		while (this.an)
		{
			this.GetComponent<UnityEngine.Renderer>().material = this.LED1;
			yield return new UnityEngine.WaitForSeconds(0.2f);
			this.GetComponent<UnityEngine.Renderer>().material = this.LED2;
			yield return new UnityEngine.WaitForSeconds(0.2f);
		}
	}
	public void Main()
	{
		this.an = false;
	}
}
