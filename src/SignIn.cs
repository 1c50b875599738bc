/*
 * A component whose Start and Update are empty, so it adds no behaviour.
 */
using UnityEngine;
using System;

[Serializable]
public class SignIn : MonoBehaviour
{
	public virtual void Start()
	{

	}

	public virtual void Update()
	{

	}
}
