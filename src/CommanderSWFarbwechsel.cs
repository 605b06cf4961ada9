/*
 * Drives this object's Light as a color changer whose Farbwechsel coroutine cycles the color while
 * On1 is 1. F10 flips On1, On2 and Strobo, and F11 and F12 clear On1 and On2. Update sets the
 * intensity each frame, stops the cycle whenever On1 is 0 and restarts it on F10 release. While
 * On2 is 1, holding space blacks the light out and releasing it resumes.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class CommanderSWFarbwechsel : MonoBehaviour {

    public bool an;
    public int On1;
    public int Strobo;
    public int On2;
    public GameObject Lichtschalter;

    public virtual void Update()
    {

        if (Input.GetKeyDown("f10"))
            if (On1 == 0)
                On1 = 1;
            else
                On1 = 0;
        if (Input.GetKeyDown("f10"))
            if (On2 == 0)
                On2 = 1;
            else
                On2 = 0;

        // Intensity is 15 while On1 is 1 and Lichtschalter's local Y rotation is below 25.1, and 0
        // when On1 is 0 or the rotation is above it. At exactly 25.1 neither line runs and the
        // previous value stays. Turning the switch only zeroes the intensity, so the color cycle
        // keeps running and shows again when the switch turns back.
        if (On1 == 1)
            if (Lichtschalter.transform.localEulerAngles.y < 25.1f)
                GetComponent<Light>().intensity = 15;
        if ((On1 == 0) || (Lichtschalter.transform.localEulerAngles.y > 25.1f))
            GetComponent<Light>().intensity = 0;
        if (Input.GetKeyDown("f11"))
            if (On1 == 1)
                On1 = 0;
        if (Input.GetKeyDown("f12"))
            if (On1 == 1)
                On1 = 0;
        if (Input.GetKeyDown("f11"))
            if (On2 == 1)
                On2 = 0;
        if (Input.GetKeyDown("f12"))
            if (On2 == 1)
                On2 = 0;
        if (Input.GetKeyDown("f10"))
            if (Strobo == 0)
                Strobo = 1;
            else
                Strobo = 0;

            if (On1 == 0)
        {
            GetComponent<Light>().intensity = 0;
            an = false;
            StopAllCoroutines();
        }
        // The cycle starts on release rather than press, after the press frame has already flipped
        // On1; a release that leaves On1 at 0 starts nothing.
        if (Input.GetKeyUp("f10"))
	     {
		    if (On1 == 1)
		    {
		    an = true;
			StartCoroutine(Farbwechsel());
		    }
        }
		// Space down drops On1 to 0 and stops the cycle; space up restores On1 and restarts it,
		// and intensity returns to 15 at the top of the next frame.
		if ((Input.GetKeyDown("space") && On1 == 1) && On2 == 1)
		{
			GetComponent<Light>().intensity = 0;
			an = false;
			StopAllCoroutines();
			On1 = 0;
		}
		if ((Input.GetKeyUp("space") && On1 == 0) && On2 == 1)
		{
			an = true;
			StartCoroutine(Farbwechsel());
			On1 = 1;
	  } 
  }
	
	/// <summary>
	/// Each pass runs blue, yellow, green, red seven times with shrinking pauses: two rounds at 0.4
	/// s, one at 0.3 s, one at 0.2 s and three at 0.1 s, 28 steps and 6.4 s in all. The flag is
	/// read only at the top, so StopAllCoroutines is what halts a pass midway.
	/// </summary>
	public virtual IEnumerator  Farbwechsel (){
		while (an == true){
			GetComponent<Light>().color = Color.blue;
			yield return new WaitForSeconds(0.4f);
			GetComponent<Light>().color = Color.yellow;
			yield return new WaitForSeconds(0.4f);
			GetComponent<Light>().color = Color.green;
			yield return new WaitForSeconds(0.4f);
			GetComponent<Light>().color = Color.red;
			yield return new WaitForSeconds(0.4f);
			GetComponent<Light>().color = Color.blue;
			yield return new WaitForSeconds(0.4f);
			GetComponent<Light>().color = Color.yellow;
			yield return new WaitForSeconds(0.4f);
			GetComponent<Light>().color = Color.green;
			yield return new WaitForSeconds(0.4f);
			GetComponent<Light>().color = Color.red;
			yield return new WaitForSeconds(0.4f);
			GetComponent<Light>().color = Color.blue;
			yield return new WaitForSeconds(0.3f);
			GetComponent<Light>().color = Color.yellow;
			yield return new WaitForSeconds(0.3f);
			GetComponent<Light>().color = Color.green;
			yield return new WaitForSeconds(0.3f);
			GetComponent<Light>().color = Color.red;
			yield return new WaitForSeconds(0.3f);
			GetComponent<Light>().color = Color.blue;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Light>().color = Color.yellow;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Light>().color = Color.green;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Light>().color = Color.red;
			yield return new WaitForSeconds(0.2f);
			GetComponent<Light>().color = Color.blue;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Light>().color = Color.yellow;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Light>().color = Color.green;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Light>().color = Color.red;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Light>().color = Color.blue;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Light>().color = Color.yellow;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Light>().color = Color.green;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Light>().color = Color.red;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Light>().color = Color.blue;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Light>().color = Color.yellow;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Light>().color = Color.green;
			yield return new WaitForSeconds(0.1f);
			GetComponent<Light>().color = Color.red;
			yield return new WaitForSeconds(0.1f);
		} 
	}
	public virtual void  Main (){
		an = false;
	}
}
