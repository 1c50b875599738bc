using UnityEngine;
using System;

/*
Backtomain
Script for going back in a Unity scene when the back button is pressed
*/

[Serializable]
public class Backtomain : MonoBehaviour
{
	/// <summary>
	/// Escape is the Android back key.
	/// </summary>
	public virtual void Update()
	{
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			Application.LoadLevel("MenuScene");
		}

	}
}
