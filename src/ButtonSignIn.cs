/*
 * Reacts to a mouse-down on its collider, but its handler takes no action.
 */
using UnityEngine;
using System;

[Serializable]
public class ButtonSignIn : MonoBehaviour
{
	public virtual void OnMouseDown()
	{

	}
}
