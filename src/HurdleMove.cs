/*
 * Slides a spawned hurdle left every frame at speed units per second and destroys its GameObject
 * four seconds after Start.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

/*
HurdleMove
Script for Destroying a Unity object after animation
*/

[Serializable]
public class HurdleMove : MonoBehaviour
{
    public int speed;

    public HurdleMove()
	{
		// At 8 units per second, the four-second lifetime covers 32 units of travel.
		speed = 8;
	}

	public virtual void Update()
	{
		this.transform.Translate(Vector3.left * speed * Time.deltaTime);
	}

	public virtual void Start()
	{
		StartCoroutine(KillMe());
	}

	public virtual IEnumerator KillMe()
	{
		yield return new WaitForSeconds(4);
		UnityEngine.Object.Destroy(gameObject);
	}
}
