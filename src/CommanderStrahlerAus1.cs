/*
 * Hides this MeshRenderer while On3 is 1, but a Lichtschalter local Y rotation above 25.1 keeps it
 * shown. F10 toggles On3 and F11 and F12 clear it; key changes appear the next frame.
 */
using UnityEngine;

[System.Serializable]
public class CommanderStrahlerAus1 : MonoBehaviour {
	
	public GameObject Lichtschalter;
	public int On3;
	
	public virtual void  Update (){
	
		if (On3 == 1)
			GetComponent<MeshRenderer>().enabled = false;
		
		if ((Lichtschalter.transform.localEulerAngles.y >25.1f) || (On3 == 0))
			GetComponent<MeshRenderer>().enabled = true;
			
		if (Input.GetKeyDown("f10"))
			if (On3 == 0) 
				On3 = 1; 
			else 
				On3 = 0;
		if (Input.GetKeyDown("f11"))
			if (On3 == 1) 
				On3 = 0;
		if (Input.GetKeyDown("f12"))
			if (On3 == 1)
				On3 = 0;
	}

	public virtual void Main()
	{
	}
}
