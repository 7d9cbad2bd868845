/*
 * Turns the object's scale over on mouse press and back 0.2 seconds after release, so it shows
 * briefly pressed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class button_menu : MonoBehaviour
{
    public virtual void OnMouseDown() => Flip();

    public virtual IEnumerator OnMouseUp()
    {
        yield return new WaitForSeconds(0.2f);

        Flip();
    }

    /// <summary>
    /// Negating both axes works as a half-turn, so (1, 2) becomes (-1, -2), and a second call
    /// restores it.
    /// </summary>
    public virtual void Flip()
    {
        var localScale = transform.localScale;
        localScale.y *= -1;
        localScale.x *= -1;
        transform.localScale = localScale;
    }

    public virtual void Main()
    {
    }
}
