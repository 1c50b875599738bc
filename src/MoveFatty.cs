/*
 * Once Globals.jumplost becomes 1, slides the object left at 9 units per second and destroys it
 * after four seconds.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

/*
MoveFatty
Script for Destroying a Unity object after moving
*/

[Serializable]
public class MoveFatty : MonoBehaviour
{
    public int speed;

    public MoveFatty()
	{
		speed = 9;
	}

	public virtual void Update()
	{
		if (Globals.jumplost == 1)
		{
			this.transform.Translate(Vector3.left * speed * Time.deltaTime);

			// A new KillMe starts on every frame while moving. The first one to finish destroys
			// the object, about four seconds after jumplost was set.
			StartCoroutine(KillMe());
		}

	}

	public virtual IEnumerator KillMe()
	{
		yield return new WaitForSeconds(4);
		UnityEngine.Object.Destroy(gameObject);
	}
}
