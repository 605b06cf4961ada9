/*
 * Keeps only one of three objects active: fly_cam at start or on an F1 release, onride_cam on an O
 * release, and Riesenrad on an F2 release.
 */
using System;
using UnityEngine;

[Serializable]
public class camera : MonoBehaviour
{
	public GameObject fly_cam;

	public GameObject onride_cam;

	public GameObject Riesenrad;

	public virtual void Start()
	{
		fly_cam.SetActive(true);
		onride_cam.SetActive(false);
		Riesenrad.SetActive(false);
	}

	public virtual void Update()
	{
		if (Input.GetKeyUp(KeyCode.F1))
		{
			fly_cam.SetActive(true);
			onride_cam.SetActive(false);
			Riesenrad.SetActive(false);
		}
		if (Input.GetKeyUp(KeyCode.O))
		{
			fly_cam.SetActive(false);
			onride_cam.SetActive(true);
			Riesenrad.SetActive(false);
		}
		// This check comes last, so if several of these keys are released in the same frame, F2
		// wins over O and O wins over F1.
		if (Input.GetKeyUp(KeyCode.F2))
		{
			fly_cam.SetActive(false);
			onride_cam.SetActive(false);
			Riesenrad.SetActive(true);
		}
	}
}
