/*
 * Runs the weight-lifting round. When Globals.lifting becomes 1, Update shows the tap-to-fill
 * prompt after half a second and starts the clock animation, and each click pushes the powerbar
 * up. While no powerup is pending, FixedUpdate counts physics steps and sets jumplost at 167. When
 * Globals.powerup becomes 1, the clock stops, the counter resets and the prompt hides; after 1.5
 * seconds the cycle restarts.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

/*
Lifting
Script for jumping once for the weight machine
*/

[Serializable]
public class Lifting : MonoBehaviour
{
	public tk2dSpriteAnimator Girl;
	public tk2dSpriteAnimator TimerAnim;
	public Transform taptofill;
	public Transform powerbar;
	public int counter;
	public int speed;
	/// <summary>
	/// Latch that lets the first TapFill start only once for this component.
	/// </summary>
	public int once;

	public Lifting()
	{
		speed = 5;
	}

	public virtual void FixedUpdate()
	{
		if (Globals.lifting == 1 && Globals.powerup == 0 && Globals.upanddown == 0)
		{
			counter += 1;

			// At Unity's default 0.02 second fixed step, 167 steps is about 3.3 seconds to fill
			// the bar.
			if (counter >= 167)
			{
				Globals.jumplost = 1;
			}
		}

	}

	public virtual void Update()
	{

		if (Globals.lifting == 1 && once == 0)
		{
			once = 1;
			Globals.upanddown = 0;
			StartCoroutine(TapFill());

		}

		// Setting upanddown to 1 first keeps this block from rerunning on later frames while the
		// same powerup is still set.
		if (Globals.powerup == 1 && Globals.upanddown == 0)
		{
			Globals.upanddown = 1;
			TimerAnim.Stop();
			counter = 0;
			taptofill.gameObject.SetActive(false);
			// upanddown stays 1 until TapFillagain clears it, so the pause starts once a lift.
			StartCoroutine(TapFillagain());

		}
	}

	public virtual IEnumerator TapFill()
	{
		yield return new WaitForSeconds(0.5f);
		taptofill.gameObject.SetActive(true);
		TimerAnim.Play("clock");
	}

	public virtual IEnumerator TapFillagain()
	{
		yield return new WaitForSeconds(1.5f);
		// Clearing both flags re-arms the counter in FixedUpdate and allows the next powerup to be
		// detected.
		Globals.upanddown = 0;
		Globals.powerup = 0;
		StartCoroutine(TapFill());
	}

	public virtual void OnMouseDown()
	{
		if (Globals.lifting == 1 && Globals.gameover == 0 && Globals.powerup == 0)
		{
			// The move uses the click frame's deltaTime. At 60 fps and speed 5 that is 0.0167 * 5
			// / 0.12, about 0.69 units up per click.
			powerbar.transform.Translate(Vector3.up * Time.deltaTime * speed / 0.120f);
		}

	}

	public virtual void comedown()
	{

	}
}
