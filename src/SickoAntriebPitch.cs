/*
 * Every frame sets this object's AudioSource pitch to the static SickoSchaukel.Pendel3 value
 * divided by 120.
 */
using System;
using System.Runtime.CompilerServices;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;







[Serializable]
public class SickoAntriebPitch : MonoBehaviour
{
	public GameObject Schaukel;



	public virtual void Update()
	{
		this.GetComponent<AudioSource>().pitch = SickoSchaukel.Pendel3 / 120;
	}

	public virtual void Main()
	{
	}

	public SickoAntriebPitch()
	{
	}

}
