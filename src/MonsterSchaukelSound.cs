using Boo.Lang.Runtime;
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class MonsterSchaukelSound : MonoBehaviour
{
	public GameObject Schaukel;

	public virtual void Update()
	{
		// For example, a Pendel3 of 60 gives pitch 0.5.
		GetComponent<AudioSource>().pitch = MonsterBoosSchaukeln.Pendel3 / 120;
	}

	public virtual void Main()
	{
	}
}
