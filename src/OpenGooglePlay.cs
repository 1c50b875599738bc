using UnityEngine;
using System;

/*
OpenGooglePlay
Script for opening a game's page on Google Play
*/

[Serializable]
public class OpenGooglePlay : MonoBehaviour
{
	/// <summary>
	/// Uses the market scheme, which opens the Play Store app.
	/// </summary>
	public virtual void OnMouseDown()
	{
		Application.OpenURL("market://details?id=com.torsavio.shootthemoonface");

	}
}
