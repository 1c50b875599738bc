using UnityEngine;
using System;

/*
KillAdButton
Script for destroying the Fat Boy ad
*/

[Serializable]
public class KillAdButton : MonoBehaviour
{
	/// <summary>
	/// Removes the ad and then this button itself.
	/// </summary>
	public virtual void OnMouseDown()
	{
		UnityEngine.Object.Destroy(GameObject.Find("FatBoyAd"));
		UnityEngine.Object.Destroy(gameObject);
	}
}
