using System;
using UnityEngine;

[Serializable]
public class NewBehaviourScript : MonoBehaviour
{
	public AudioClip music1;

	public virtual void FixedUpdate()
	{
		if (Input.GetKeyDown(KeyCode.P))
		{
			GetComponent<AudioSource>().Play();
		}
		if (Input.GetKeyDown(KeyCode.I))
		{
			GetComponent<AudioSource>().Stop();
		}
	}

	public virtual void Main()
	{
	}
}
