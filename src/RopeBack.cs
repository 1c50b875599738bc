/*
 * Back half of a rope swing, placed at z 2. It settles the pound counter and counts a skip, then
 * after 0.6 seconds spawns the Rope prefab at its position and destroys itself. Only the two jump
 * scenes are handled.
 */
using System;
using UnityEngine;

[Serializable]
public class RopeBack : MonoBehaviour
{
	public virtual void Awake()
	{
		if (Globals.gameover == 1)
		{
			Destroy(gameObject);
		}
		Vector3 position = transform.position;
		position.z = 2;
		transform.position = position;
		StartCoroutine(SpawnRope());
	}

	public virtual System.Collections.IEnumerator SpawnRope()
	{
		if (Globals.poundcounter >= 10)
		{
			if (Application.loadedLevelName == "JumpScene")
			{
				// In JumpScene the counter grows by 2 per rope, so from 0 it reaches 10 after five
				// ropes, and the sixth rope takes 3 pounds off.
				Globals.pounds -= 3;
				Globals.poundcounter = 0;
			}
		}
		if (Globals.poundcounter >= 10)
		{
			if (Application.loadedLevelName == "JumpSceneCareer")
			{
				Globals.careerpounds--;
				Globals.poundcounter = 0;
			}
		}
		if (Application.loadedLevelName == "JumpScene")
		{
			Globals.skips++;
			Globals.poundcounter += 2;
			yield return new WaitForSeconds(0.6f);
			Instantiate(Resources.Load("Sprites/Rope", typeof(GameObject)), gameObject.transform.position, Quaternion.identity);
			Destroy(gameObject);
		}
		if (Application.loadedLevelName == "JumpSceneCareer")
		{
			Globals.careerskips++;
			Globals.poundcounter++;
			yield return new WaitForSeconds(0.6f);
			Instantiate(Resources.Load("Sprites/Rope", typeof(GameObject)), gameObject.transform.position, Quaternion.identity);
			Destroy(gameObject);
		}
	}

	public virtual void Main()
	{
	}
}
