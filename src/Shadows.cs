/*
 * Places the object at depth z 1 once, when it wakes.
 */
using System;
using UnityEngine;

[Serializable]
public class Shadows : MonoBehaviour
{
	public virtual void Awake()
	{
		Vector3 position = transform.position;
		position.z = 1;
		transform.position = position;
	}

	public virtual void Main()
	{
	}
}
