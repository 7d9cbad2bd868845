/*
 * Checks each frame for a Space key press but does nothing with it.
 */
using System;
using UnityEngine;

[Serializable]
public class SpaceKeyWatcher : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		if (Input.GetKeyDown(KeyCode.Space))
		{
		}
	}

	public virtual void Main()
	{
	}
}
