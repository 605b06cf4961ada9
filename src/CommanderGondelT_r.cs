using UnityEngine;
public class CommanderGondelTür : MonoBehaviour
{
	public int fenster = 0;
	public int entriegelt;
	public GameObject Gondelbuegel;
	
	void Update()
	{
		// localEulerAngles.z is always in 0..360, so a bar angle of -10 reads as 350 and counts as
		// above 139.
		if (Gondelbuegel.transform.localEulerAngles.z < 51)
		{
			int x = 10;
			Vector3 pos = transform.localPosition;
			pos.x = x;
			transform.localPosition = pos;
		}
		// Between 51 and 139 neither branch runs, so the door keeps its last x.
		if (Gondelbuegel.transform.localEulerAngles.z > 139)
		{
			int x = 1;
			Vector3 pos = transform.localPosition;
			pos.x = x;
			transform.localPosition = pos;
		}
	}	
}
