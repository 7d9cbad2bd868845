/*
 * Makes the object act as a pressable button. Pressing darkens its tint, flips it and plays the
 * first AudioSource, then the second 0.2 seconds later. Releasing waits 0.2 seconds, then restores
 * the tint and flips it back.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class button : MonoBehaviour
{
	private AudioSource music1;

	private AudioSource music2;

	private Color color;

	public virtual void Start()
	{
		Component[] components = GetComponents(typeof(AudioSource));
		music1 = (AudioSource)components[0];
		music2 = (AudioSource)components[1];
		// Saves the starting tint so OnMouseUp can put it back.
		color = GetComponent<Renderer>().material.color;
	}

	public virtual IEnumerator OnMouseDown()
	{
		GetComponent<Renderer>().material.color = new Color(0.2431373f, 0.2078431f, 0.07450981f, 0.345098f);
		Flip();
		music1.Play();
		yield return new WaitForSeconds(0.2f);
		music2.Play();
	}

	public virtual IEnumerator OnMouseUp()
	{
		yield return new WaitForSeconds(0.2f);
		GetComponent<Renderer>().material.color = color;
		Flip();
	}

	public virtual void Flip()
	{
		Vector3 scale = transform.localScale;
		// Negating both x and y turns the object 180 degrees about z, so two calls restore the
		// original scale.
		scale.y = scale.y * -1;
		scale.x = scale.x * -1;
		transform.localScale = scale;
	}

	public virtual void Main()
	{
	}
}
