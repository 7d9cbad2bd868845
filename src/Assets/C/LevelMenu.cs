/*
 * Loads a scene by build index when the mouse button is released over this object, picking the
 * index from whichever public flag is set, and tints the object grey when pressed.
 */
using System;
using UnityEngine;

[Serializable]
public class LevelMenu : MonoBehaviour
{
	public bool level_1en;

	public bool level_1en_mute_n;

	public bool level_1en_mute_v;

	public bool level_1en_mute_v_n;

	public bool Level2;

	public bool level_3ua;

	public bool level_3ua_mute_n;

	public bool level_3ua_mute_v;

	public bool level_3ua_mute_v_n;

	public bool MainMenu;

	public virtual void OnMouseEnter()
	{
	}

	public virtual void OnMouseExit()
	{
	}

	public virtual void OnMouseUp()
	{
		// Flags are tested in this order and only the first true one counts; with none set, a
		// release loads nothing.
		if (level_1en)
		{
			Application.LoadLevel(1);
		}
		else if (level_1en_mute_n)
		{
			Application.LoadLevel(2);
		}
		else if (level_1en_mute_v)
		{
			Application.LoadLevel(3);
		}
		else if (level_1en_mute_v_n)
		{
			Application.LoadLevel(4);
		}
		else if (Level2)
		{
			Application.LoadLevel(5);
		}
		else if (level_3ua)
		{
			Application.LoadLevel(6);
		}
		else if (level_3ua_mute_n)
		{
			Application.LoadLevel(7);
		}
		else if (level_3ua_mute_v)
		{
			Application.LoadLevel(8);
		}
		else if (level_3ua_mute_v_n)
		{
			Application.LoadLevel(9);
		}
		else if (MainMenu)
		{
			Application.LoadLevel(0);
		}
	}

	public virtual void OnMouseDown()
	{
		// Reading material gives this renderer its own material instance, so only this object
		// turns grey.
		GetComponent<Renderer>().material.color = Color.grey;
	}

	public virtual void Main()
	{
	}
}
