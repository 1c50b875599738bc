using UnityEngine;
using System;

/*
CheckJumppedHurdle
Script for checking if the Girl has jumped over the bar and not touching it
*/

[Serializable]
public class CheckJumppedHurdle : MonoBehaviour
{

	/// <summary>
	/// Touching a hurdle ends the run; landing past one scores it.
	/// </summary>
	public virtual void OnTriggerEnter(Collider thing)
	{
		if (thing.tag == "Hurdle")
		{
			Globals.jumplost = 1;
		}

		if (thing.tag == "Landed")
		{
			Globals.hurdles += 1;
			// Every 10 counts, the runner script lowers the weight, so 5 hurdles give one drop.
			Globals.poundcounter += 2;
		}
	}

}
