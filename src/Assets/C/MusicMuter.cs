/*
 * Pauses the second AudioSource on this object when it is clicked. Start caches the first two
 * AudioSources, so the object needs at least two.
 */
using System;
using UnityEngine;

[Serializable]
public class MusicMuter : MonoBehaviour
{
	private AudioSource music1;

	private AudioSource music2;

	public virtual void Start()
	{
		Component[] components = GetComponents(typeof(AudioSource));
		music1 = (AudioSource)components[0];
		music2 = (AudioSource)components[1];
	}

	public virtual void OnMouseDown()
	{
		music2.Pause();
	}

	public virtual void Main()
	{
	}
}
