/*
 * Each frame sets this AudioSource's pitch to PlatteCommander.speed divided by 55, so a speed of
 * 55 gives pitch 1.
 */
using UnityEngine;

[System.Serializable]
public class CommanderPlatteSound : MonoBehaviour
{
				
				public void Update()
				{
					GetComponent<AudioSource>().pitch = PlatteCommander.speed /55;

				}
						public void Main ()
						{
						}
}
