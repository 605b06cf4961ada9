/*
 * Sets the light to 4 when the switch passes 15.5 degrees on z and to 0 below 2.5. Between those
 * angles the intensity is left as it was.
 */
using System;
using UnityEngine;

[Serializable]
public class FahrstandLichtDortarel : MonoBehaviour
{
	public GameObject Lichtschalter;
	
	public virtual void Update()
	{
		if(!(Lichtschalter.transform.eulerAngles.z <= 15.50000f))
			GetComponent<Light>().intensity = 4;
		if(!(Lichtschalter.transform.eulerAngles.z >= 2.500000f))
			GetComponent<Light>().intensity = 0;
	}
}
