/*
 * Sets this Light's intensity to 4 when the Lichtschalter's z angle exceeds 104 and to 0 below 93;
 * any other intensity is left as it is.
 */
using UnityEngine;

[System.Serializable]
public class KasseVorneLicht2 : MonoBehaviour 
{
	
	public GameObject Lichtschalter;

	
	
	public void Update () 
	{
		if(Lichtschalter.transform.eulerAngles.z > 104 && GetComponent<Light>().intensity == 0)
		GetComponent<Light>().intensity = 4;
		
		if(Lichtschalter.transform.eulerAngles.z < 93 && GetComponent<Light>().intensity == 4)
		GetComponent<Light>().intensity = 0;
		
	
	}
	
    public void Main () 
	{
		
	}
}
