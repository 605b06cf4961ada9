/*
 * Toggles this object's Light between intensity 2 and 0 on each press of j, applying the intensity
 * every frame from An1.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class Bude40LichtInnen : MonoBehaviour {

	public bool an;
	public int An1;
		
	
	
	public void Update () {
		if (Input.GetKeyDown ("j")) {
			if (An1 == 0) {
				An1 = 1;
			} else {
				An1 = 0;
			}
		}
		if (An1 == 1) {
			gameObject.GetComponent<Light> ().intensity = 2;
		} 
		if (An1 == 0) {
			gameObject.GetComponent<Light> ().intensity = 0;
		} 
	}




	public void Main ()
	{
		an = false;
	}
}
