/*
 * F4 toggles a chaser light. Turning it on waits briefly, sets an, and starts a loop that applies
 * LED1 through LED8 in order, 0.1 s each, for a 0.8 s cycle. Turning it off waits 0.1 s, clears
 * an, applies LEDaus and stops every coroutine on this component, so the chase halts wherever it
 * is.
 */
using System;
[System.Serializable]
public class HangoverTurmLicht : UnityEngine.MonoBehaviour
{
	public UnityEngine.Material LEDaus;
	public UnityEngine.Material LED1;
	public UnityEngine.Material LED2;
	public UnityEngine.Material LED3;
	public UnityEngine.Material LED4;
	public UnityEngine.Material LED5;
	public UnityEngine.Material LED6;
	public UnityEngine.Material LED7;
	public UnityEngine.Material LED8;
	public int Strobo;
	public bool an;
	public void Update()
	{
		if (UnityEngine.Input.GetKeyUp("f4") && !this.an)
		{
			this.StartCoroutine(this.boolAN());
		}
		// an becomes true only after boolAN's wait, so this check cannot fire in the same frame as
		// the one above.
		if (UnityEngine.Input.GetKeyUp("f4") && this.an)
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
	/// <summary>
	/// Each pass ends with LED8 and a 0.1 s wait before the loop reads an again and returns to
	/// LED1.
	/// </summary>
	public System.Collections.IEnumerator Licht()
	{
		while (this.an)
		{
			this.GetComponent<UnityEngine.Renderer>().material = this.LED1;
			yield return new UnityEngine.WaitForSeconds(0.1f);
			this.GetComponent<UnityEngine.Renderer>().material = this.LED2;
			yield return new UnityEngine.WaitForSeconds(0.1f);
			this.GetComponent<UnityEngine.Renderer>().material = this.LED3;
			yield return new UnityEngine.WaitForSeconds(0.1f);
			this.GetComponent<UnityEngine.Renderer>().material = this.LED4;
			yield return new UnityEngine.WaitForSeconds(0.1f);
			this.GetComponent<UnityEngine.Renderer>().material = this.LED5;
			yield return new UnityEngine.WaitForSeconds(0.1f);
			this.GetComponent<UnityEngine.Renderer>().material = this.LED6;
			yield return new UnityEngine.WaitForSeconds(0.1f);
			this.GetComponent<UnityEngine.Renderer>().material = this.LED7;
			yield return new UnityEngine.WaitForSeconds(0.1f);
			this.GetComponent<UnityEngine.Renderer>().material = this.LED8;
			yield return new UnityEngine.WaitForSeconds(0.1f);
		}
	}
	public void Main()
	{
		this.an = false;
	}
}
