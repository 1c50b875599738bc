/*
 * Spawns the hurdle prefab from Resources on a repeating timer that Main starts, and cancels the
 * timer once Globals.jumplost becomes 1.
 */
using UnityEngine;
using System;

/*
HurdleSpawns
Script for Instantiating the Hurdle
*/

[Serializable]
public class HurdleSpawns : MonoBehaviour
{
	public virtual void Hurdles()
	{
		GameObject.Instantiate( Resources.Load(  "Sprites/Hurdle", typeof( GameObject ) ) );
	}

	public virtual void Update()
	{
		if (Globals.jumplost == 1)
		{
			StopSpawn();
		}

	}

	public virtual void StopSpawn()
	{
		CancelInvoke("Hurdles");
	}

	public virtual void Main()
	{
		// The first hurdle appears after 3 seconds, then one every 1.2 seconds. Nothing spawns
		// until Main is called.
		InvokeRepeating("Hurdles", 3, 1.2f);
	}
}
