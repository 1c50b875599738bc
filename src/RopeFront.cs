/*
 * Front half of a rope swing, placed at z -1. After 0.5 seconds it records a lost jump if
 * Globals.canjump is still 0, then 0.1 seconds later spawns RopeBack at its position and destroys
 * itself.
 */
using System;
using UnityEngine;

[Serializable]
public class RopeFront : MonoBehaviour
{
	public virtual void Awake()
	{
		if (Globals.gameover == 1)
		{
			Destroy(gameObject);
		}
		Vector3 position = transform.position;
		position.z = -1;
		transform.position = position;
		StartCoroutine(SpawnRope());
	}

	public virtual System.Collections.IEnumerator SpawnRope()
	{
		yield return new WaitForSeconds(0.5f);
		if (Globals.canjump == 0)
		{
			Globals.jumplost = 1;
		}
		yield return new WaitForSeconds(0.1f);
		Instantiate(Resources.Load("Sprites/RopeBack", typeof(GameObject)), gameObject.transform.position, Quaternion.identity);
		Destroy(gameObject);
	}

	public virtual void Main()
	{
	}
}
