using UnityEngine;
using System;

/*
CheckJumppedHurdle
Script for checking if the Girl has jumped over the bar and not touching it
*/

[Serializable]
public class CheckJumppedHurdleCareer : MonoBehaviour
{

	/// <summary>
	/// Career copy of the hurdle check; scores into careerhurdles instead.
	/// </summary>
	public virtual void OnTriggerEnter(Collider thing)
	{
		if (thing.tag == "Hurdle")
		{
			Globals.jumplost = 1;
		}

		if (thing.tag == "Landed")
		{
			Globals.careerhurdles += 1;
			// Every 10 counts, JumpHurdlesCareer lowers careerpounds by 1.
			Globals.poundcounter += 2;
		}
	}

}
