/*
 * Raises the AudioSource pitch by 0.7 when e or d goes down and lowers it by 0.7 on release. The
 * raise is skipped at pitch 1 or more and the drop at 0 or less, so from 0 a press gives 0.7 and
 * the release returns to 0.
 */
using UnityEngine;

[System.Serializable] 
public class HubarmSoundHilfe : MonoBehaviour
{
    
    public virtual void  Update ()
    {
        if (Input.GetKeyDown("e"))
        {
        	if (GetComponent<AudioSource>().pitch >= 1){
        		}else{
		 	GetComponent<AudioSource>().pitch = GetComponent<AudioSource>().pitch + 0.7F;
		 	}
		}
		if (Input.GetKeyUp("e"))
        {
        	if (GetComponent<AudioSource>().pitch <= 0){
        		}else{
		 	GetComponent<AudioSource>().pitch = GetComponent<AudioSource>().pitch - 0.7F;
		 	}
		}
        if (Input.GetKeyDown("d"))
        {
        	if (GetComponent<AudioSource>().pitch >= 1){
        		}else{
		 	GetComponent<AudioSource>().pitch = GetComponent<AudioSource>().pitch + 0.7F;
		 	}
		}
		if (Input.GetKeyUp("d"))
		{
        	if (GetComponent<AudioSource>().pitch <= 0){
        		}else{
		 	GetComponent<AudioSource>().pitch = GetComponent<AudioSource>().pitch - 0.7F;
		 	}
		}
	}
	
	public virtual void  Main (){}
}
