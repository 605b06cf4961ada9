/*
 * Slides this object along local x as Gondelbuegel rotates: x becomes 10 below 51 degrees of local
 * z and 1 above 139. Between those angles, the position is left unchanged.
 */
using UnityEngine;
public class CommanderGondelTür : MonoBehaviour
{
	public int fenster = 0;
	public int entriegelt;
	public GameObject Gondelbuegel;
	
	void Update()
	{
		if (Gondelbuegel.transform.localEulerAngles.z < 51)
		{
			Vector3 pos = transform.localPosition;
			pos.x = 10;
			transform.localPosition = pos;
		}
		if (Gondelbuegel.transform.localEulerAngles.z > 139)
		{
			Vector3 pos = transform.localPosition;
			pos.x = 1;
			transform.localPosition = pos;
		}
	}	
}
