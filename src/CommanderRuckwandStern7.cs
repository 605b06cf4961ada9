/*
 * Blinks this object's renderer by swapping between two materials. Update starts the pattern when
 * FahrpultCommanderKnopf8.fenster is 1 or F7 is pressed while off, and stops it when fenster is 0
 * or F7 is pressed while on. boolAN sets the flag and launches Licht, while boolAUS clears it and
 * halts everything.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class CommanderRuckwandStern7 : MonoBehaviour
{
  public Material LightOn;               
  public Material LightOff;              
  public GameObject Lichtschalter;       

  public bool an;
  
  public virtual void Update()
  {
    if (FahrpultCommanderKnopf8.fenster == 1 && an == false || Input.GetKeyDown("f7") && an == false) StartCoroutine(boolAN());
    if (FahrpultCommanderKnopf8.fenster == 0 && an == true || Input.GetKeyDown("f7") && an == true) StartCoroutine(boolAUS());
  }

  public virtual IEnumerator boolAN()
  {
  	yield return new WaitForSeconds(0.000001f);
  	// Update can start boolAN on several frames before the short wait ends, so later copies quit
  	// here.
  	if (an) yield break;
  	an = true;
  	StartCoroutine(Licht());
  }
    
  public virtual IEnumerator boolAUS()
  {
  	yield return new WaitForSeconds(0.000001f);
  	an = false;
  	gameObject.GetComponent<Renderer>().material = LightOff;
  	// This ends the running Licht loop and any boolAN still waiting.
  	StopAllCoroutines();
  }  

  public virtual IEnumerator Licht()
  {
    while (an)
    {
        for (int i = 0; i < 6; i++)
        {
            gameObject.GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
        }
        for (int block = 0; block < 7; block++)
        {
            for (int i = 0; i < 9; i++)
            {
                gameObject.GetComponent<Renderer>().material = LightOn;
                yield return new WaitForSeconds(0.075f);
            }
            // One cycle lasts 6 + 63 + 57 + 20 = 146 ticks of 0.075 s, about 11 s.
            int offCount = block < 6 ? 9 : 3;
            for (int i = 0; i < offCount; i++)
            {
                gameObject.GetComponent<Renderer>().material = LightOff;
                yield return new WaitForSeconds(0.075f);
            }
        }
        for (int i = 0; i < 10; i++)
        {
            gameObject.GetComponent<Renderer>().material = LightOn;
            yield return new WaitForSeconds(0.075f);
            gameObject.GetComponent<Renderer>().material = LightOff;
            yield return new WaitForSeconds(0.075f);
        }
    }
  }

  public virtual void Main()
  {
    an = false;
  }
}
