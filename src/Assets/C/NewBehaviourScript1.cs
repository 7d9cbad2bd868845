/*
 * Plays this object's AudioSource at the moment the first screen touch begins, not while it is
 * held.
 */
using System;
using UnityEngine;

[Serializable]
public class NewBehaviourScript1 : MonoBehaviour
{
	public AudioClip music1;

	public virtual void Update()
	{
		if (Input.touchCount > 0)
		{
			if (Input.GetTouch(0).phase == TouchPhase.Began)
			{
				GetComponent<AudioSource>().Play();
			}
		}
	}
}
