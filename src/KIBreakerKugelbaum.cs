/*
 * Spins this object about y by Speed degrees each frame, and each G release switches Speed between
 * 0 and 2.3.
 */
using System;
using UnityEngine;

[Serializable]
public class KIBreakerKugelbaum : MonoBehaviour
{
	public float Speed;
	public int Antrieb;
	
	public KIBreakerKugelbaum()
	{
		Speed = 0;
	}
	
	public virtual void Update()
	{
		if(Input.GetKeyUp(KeyCode.G))
			if(Antrieb == 0)
				Antrieb = 1;
			else
				Antrieb = 0;
		// Antrieb was flipped above, so this check already sees the new value.
		if((Input.GetKeyUp(KeyCode.G) && !((Speed >= 1.150000f))) && (Antrieb == 1))
			Speed += 2.300000f;
		if((Input.GetKeyUp(KeyCode.G) && !((Speed <= 0))) && (Antrieb == 0))
			Speed -= 2.300000f;
		transform.Rotate(0, Speed, 0);
	}
}
