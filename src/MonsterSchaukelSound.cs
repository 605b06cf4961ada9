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
		// The property is looked up by name every frame. For example, a value of 60 gives pitch
		// 0.5.
		GetComponent<AudioSource>().pitch = RuntimeServices.UnboxSingle(RuntimeServices.InvokeBinaryOperator("op_Division", UnityRuntimeServices.GetProperty(Schaukel, "Pendel3"), 120));
	}

	public virtual void Main()
	{
	}
}
