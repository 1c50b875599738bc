/*
 * Swaps the visible girl renderer each frame from Globals.careerpounds: SlimGirl at 300 or less,
 * and FitGirl at 160 or less, where both checks run and FitGirl wins.
 */
using System;
using UnityEngine;

[Serializable]
public class GirlTestCareer : MonoBehaviour
{
	public virtual void Update()
	{
		if (Globals.careerpounds <= 300)
		{
			GetComponent<UnityEngine.Renderer>().enabled = false;
			GameObject.Find("SlimGirl").GetComponent<UnityEngine.Renderer>().enabled = true;
		}
		if (Globals.careerpounds <= 160)
		{
			GameObject.Find("SlimGirl").GetComponent<UnityEngine.Renderer>().enabled = false;
			GameObject.Find("FitGirl").GetComponent<UnityEngine.Renderer>().enabled = true;
		}
	}

	public virtual void Main()
	{
	}
}
