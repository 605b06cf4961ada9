/*
 * Switches this object's Light between intensity 7 and 0 from the keyboard and from the local Y
 * rotation of Lichtschalter. F11 flips On1 and On2 together, and F10 and F12 clear both. While
 * both are 1, holding space blacks the light out until release. Each frame the light is forced
 * dark when On1 is 0 or the rotation exceeds 25.1; otherwise Farbwechsel is started to hold it at
 * 7.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class CommanderRotStrahler : MonoBehaviour {
    public bool an;
    public int On1;
    public int On2;
    public int Strobo;
    public GameObject Lichtschalter;

    public virtual void Update()
    {

        if (Input.GetKeyDown("f11"))
            if (On1 == 0)
                On1 = 1;
            else
                On1 = 0;
        if (Input.GetKeyDown("f11"))
            if (On2 == 0)
                On2 = 1;
            else
                On2 = 0;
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

        if ((On1 == 0) || (Lichtschalter.transform.localEulerAngles.y > 25.1f))
        {
            GetComponent<Light>().intensity = 0;
            an = false;
            StopAllCoroutines();
        }
        if (On1 == 1)
            if (Lichtschalter.transform.localEulerAngles.y < 25.1f)
            {
                an = true;
                StartCoroutine(Farbwechsel());
            }
        // These clears come after the on/off checks above, so an F10 or F12 press only darkens the
        // light on the following frame.
        if (Input.GetKeyDown("f12"))
            if (On1 == 1)
                On1 = 0;
        if (Input.GetKeyDown("f10"))
            if (On1 == 1)
                On1 = 0;
        if (Input.GetKeyDown("f10"))
            if (On2 == 1)
                On2 = 0;
        if (Input.GetKeyDown("f12"))
            if (On2 == 1)
                On2 = 0;
    }
	
	public virtual IEnumerator  Farbwechsel (){
		while (an == true){
	     GetComponent<Light>().intensity = 7;
		  yield return new WaitForSeconds(2);
		} 
	}

	public virtual void  Main (){
	an =false;
	} 

	} // Ende
