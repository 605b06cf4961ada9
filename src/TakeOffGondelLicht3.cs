/*
 * Blinks one lamp by swapping its material in a 0.225 s cycle of three 0.075 s steps, with LichtAn
 * shown in the last step. Releasing f6 switches blinking on or off and pressing f6 toggles Strobo.
 * With Strobo at 1, pressing Space switches off and releasing it switches back on. Started in the
 * same frame, the three lamp variants light one after another.
 */
using UnityEngine;
using System.Collections; 
using System.Collections.Generic;

[System.Serializable] 
public class TakeOffGondelLicht3 : MonoBehaviour
{
	public Material LichtAn; //An
	public Material LichtAus; //Aus
	
	public int Strobo;
	
	public bool an = false;
	
    public virtual void  Update (){
	if (Input.GetKeyDown("f6"))
        {
        if (Strobo == 0)
             {
                 Strobo = 1;
             } else {
                Strobo = 0;
            }
        }
    	// boolAN sets an only after its wait, so the check below still reads false and only one
    	// coroutine starts this frame.
    	if (Input.GetKeyUp("f6") && an == false){
    		 StartCoroutine(boolAN());
    	}
    	if (Input.GetKeyUp("f6") && an == true){
    		 StartCoroutine(boolAUS());
    	}
    	
    	if (Input.GetKeyUp(KeyCode.Space) && Strobo == 1 && an == false){
    		 StartCoroutine(boolAN());
    	}
    	if (Input.GetKeyDown(KeyCode.Space) && Strobo == 1 && an == true){
    		 StartCoroutine(boolAUS());
    	}
        
    }    
    
public virtual IEnumerator boolAN () {//An
        yield return new WaitForSeconds(0.00001F);
        an = true;
       
       StartCoroutine(Licht());
}

public virtual IEnumerator boolAUS () {//Aus
        yield return new WaitForSeconds(0.00001F);
        an = false;
       GetComponent<Renderer>().material = LichtAus;
       // This also ends the Licht loop and any pending boolAN.
       StopAllCoroutines();
}

	public virtual IEnumerator Licht () {
        while (an)
        {
			yield return new WaitForSeconds(0.075F);
		 GetComponent<Renderer>().material = LichtAus;

			yield return new WaitForSeconds(0.075F);
		 GetComponent<Renderer>().material = LichtAus;

			yield return new WaitForSeconds(0.075F);
		 GetComponent<Renderer>().material = LichtAn;
		 }
		}
		
		public virtual void  Main (){
			an = false;}
			
			
			}
