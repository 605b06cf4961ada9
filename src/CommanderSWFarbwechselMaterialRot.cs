/*
 * Makes a light object blink by swapping its material between LightOn and LightOff. Key presses in
 * Update set the flags On1 and On2, which together with Lichtschalter's local y angle decide
 * whether the MeshRenderer is shown. Releases of F10 or space start Licht, while disarming or
 * pressing space stops it. Licht runs a 28-step pattern in a loop while an is true.
 */
using System.Collections;
using System;
using UnityEngine.Events;
using UnityEngine;


[System.Serializable]
public class CommanderSWFarbwechselMaterialRot : MonoBehaviour {
    public UnityEngine.Material LightOn;
    public UnityEngine.Material LightOff;
    /// <summary>
    /// Checked only when Licht begins a new cycle, so stopping needs StopAllCoroutines as well.
    /// </summary>
    public bool an = false;
    public UnityEngine.GameObject Lichtschalter;
    /// <summary>
    /// Whether blinking may run: it goes to 0 on a space press or disarm and back to 1 on the space
    /// or F10 release.
    /// </summary>
    public int On1 = 0;
    /// <summary>
    /// Armed state: flipped by F10 and cleared by F11 or F12.
    /// </summary>
    public int On2 = 0;
    public int Strobo = 0;

    public virtual void  Update () {

     // The two F10 blocks flip On1 and On2 separately, so matching flags toggle together: 1/1
     // becomes 0/0.
     if (Input.GetKeyDown("f10"))
      if (On1 == 0) On1 = 1;
	  else On1 = 0;

     if (Input.GetKeyDown("f10"))
	  if (On2 == 0) On2 = 1;
	  else On2 = 0;

     // Space pressed while armed: light off, pattern stopped and On1 cleared, with On2 kept as the
     // mark for resuming.
     if (Input.GetKeyDown("space") && On1 == 1 && On2 == 1)
	 {
     an = false;
     GetComponent<Renderer>().material = LightOff;
     StopAllCoroutines();
     On1 = 0;
	 }

     // The release resumes the pattern from its first step, not from where it stopped.
     if (Input.GetKeyUp("space") && On1 == 0 && On2 == 1)
	 {
	 an = true;
	 StartCoroutine(Licht());
	 On1 = 1;
	 }


     // Since && binds before ||, an angle of 25.1 or less hides the object regardless of the
     // flags.
     if (On1 == 0 && On2 == 0 || Lichtschalter.transform.localEulerAngles.y <= 25.1f)
	 {
     GetComponent<MeshRenderer>().enabled = false;
     }

	 // At exactly 25.1 both blocks act and the object ends visible. With only On2 set, its
	 // renderer state is left unchanged.
	 if (On1 == 1 && On2 == 1)
	 {
	 if (Lichtschalter.transform.localEulerAngles.y >= 25.1f)
     GetComponent<MeshRenderer>().enabled = true;
	 }

     if (Input.GetKeyDown("f11") && On1 == 1)
     On1 = 0;

     if (Input.GetKeyDown("f12") && On1 == 1)
     On1 = 0;

	 if (Input.GetKeyDown("f11") && On2 == 1)
     On2 = 0;

     if (Input.GetKeyDown("f12") && On2 == 1)
     On2 = 0;

	 // Placed after the F11/F12 resets so that a disarm blanks the light in the same frame, and it
	 // keeps the light dark every frame while On1 is 0.
	 if (On1 == 0)
	 {
     an = false;
     GetComponent<Renderer>().material = LightOff;
     StopAllCoroutines();
     }

     // Begins blinking on release of an arming F10 press.
     if (Input.GetKeyUp("f10") && On1 == 1)
	 {
	 an = true;
	 StartCoroutine(Licht());
	 }

     // With Strobo set, space pauses the blinking without changing the flags.
     if (Input.GetKeyDown("space") && On1 == 1 && Strobo == 1)
	 {
	 StopAllCoroutines();
     GetComponent<Renderer>().material = LightOff;
     an = false;
	 }

     if (Input.GetKeyUp("space") && On1 == 1 && Strobo == 1)
	 {
	 an = true;
	 StartCoroutine(Licht());
	 }
    }

     /// <summary>
     /// LightOn falls on the last of every four steps, so each cycle ends on a 0.1 s flash before
     /// the loop returns to LightOff. A cycle has 28 steps and lasts 6.4 s, with flashes of 0.4,
     /// 0.4, 0.3, 0.2, 0.1, 0.1 and 0.1 s.
     /// </summary>
     public virtual IEnumerator Licht()
     {
     while (an)
     {
     GetComponent<Renderer>().material = LightOff;
     yield return new WaitForSeconds(0.4f);
     GetComponent<Renderer>().material = LightOff;
     yield return new WaitForSeconds(0.4f);
     GetComponent<Renderer>().material = LightOff;
     yield return new WaitForSeconds(0.4f);
     GetComponent<Renderer>().material = LightOn;
     yield return new WaitForSeconds(0.4f);
     GetComponent<Renderer>().material = LightOff;
     yield return new WaitForSeconds(0.4f);
     GetComponent<Renderer>().material = LightOff;
     yield return new WaitForSeconds(0.4f);
     GetComponent<Renderer>().material = LightOff;
     yield return new WaitForSeconds(0.4f);
     GetComponent<Renderer>().material = LightOn;
     yield return new WaitForSeconds(0.4f);
     GetComponent<Renderer>().material = LightOff;
     yield return new WaitForSeconds(0.3f);
     GetComponent<Renderer>().material = LightOff;
     yield return new WaitForSeconds(0.3f);
     GetComponent<Renderer>().material = LightOff;
     yield return new WaitForSeconds(0.3f);
     GetComponent<Renderer>().material = LightOn;
     yield return new WaitForSeconds(0.3f);
     GetComponent<Renderer>().material = LightOff;
     yield return new WaitForSeconds(0.2f);
     GetComponent<Renderer>().material = LightOff;
     yield return new WaitForSeconds(0.2f);
     GetComponent<Renderer>().material = LightOff;
     yield return new WaitForSeconds(0.2f);
     GetComponent<Renderer>().material = LightOn;
     yield return new WaitForSeconds(0.2f);
     GetComponent<Renderer>().material = LightOff;
     yield return new WaitForSeconds(0.1f);
     GetComponent<Renderer>().material = LightOff;
     yield return new WaitForSeconds(0.1f);
     GetComponent<Renderer>().material = LightOff;
     yield return new WaitForSeconds(0.1f);
     GetComponent<Renderer>().material = LightOn;
     yield return new WaitForSeconds(0.1f);
     GetComponent<Renderer>().material = LightOff;
     yield return new WaitForSeconds(0.1f);
     GetComponent<Renderer>().material = LightOff;
     yield return new WaitForSeconds(0.1f);
     GetComponent<Renderer>().material = LightOff;
     yield return new WaitForSeconds(0.1f);
     GetComponent<Renderer>().material = LightOn;
     yield return new WaitForSeconds(0.1f);
     GetComponent<Renderer>().material = LightOff;
     yield return new WaitForSeconds(0.1f);
     GetComponent<Renderer>().material = LightOff;
     yield return new WaitForSeconds(0.1f);
     GetComponent<Renderer>().material = LightOff;
     yield return new WaitForSeconds(0.1f);
     GetComponent<Renderer>().material = LightOn;
     yield return new WaitForSeconds(0.1f);
	 }
	 }

	 /// <summary>
	 /// Sets an to false. A running Licht exits only when it next reaches its loop check.
	 /// </summary>
	 public virtual void  Main (){
     an = false;
     }

}
