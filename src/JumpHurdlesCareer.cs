/*
 * Career version of the hurdle runner, keyed on Globals.careerpounds instead of poundshurdles. A
 * click raises Girl for 0.4 seconds with a jump animation and sound for the current weight band.
 * Update converts hurdle points into weight loss and selects the run animation. The bands are 301
 * and up, 161 to 300, and 160 or below. careerpounds is also lowered by TreadCareer, so weight
 * lost in either career game counts in both.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

/*
JumpHurdles
Script for making the sprite jump the hurdle
*/

[Serializable]
public class JumpHurdlesCareer : MonoBehaviour
{
    public Transform Girl;
    public tk2dSpriteAnimator HurdleGirl;
    /// <summary>
    /// Index 0, 1 and 2 are played for the fat, slim and lightest bands, so three clips are needed.
    /// </summary>
    public AudioClip[] Cliper;

    public virtual void OnMouseDown()
	{
		if (Globals.canjump == 0 && Globals.gameover == 0)
		{
			Vector3 position = Girl.position;
			position.y = -1.9f;
			Girl.position = position;
			Globals.canjump = 1;

			// canjump is 1 here by construction, so the weight band alone selects the animation.
			if (Globals.careerpounds >= 301 && Globals.canjump == 1)
			{
				HurdleGirl.Play("FatJumpH");
                GetComponent<AudioSource>().clip = Cliper[0];
                GetComponent<AudioSource>().Play();
            }

			if (Globals.careerpounds <= 300 && Globals.careerpounds >= 161 && Globals.canjump == 1)
			{
				HurdleGirl.Play("SlimJumpH");
                GetComponent<AudioSource>().clip = Cliper[1];
                GetComponent<AudioSource>().Play();
            }

			if (Globals.careerpounds <= 160 && Globals.canjump == 1)
			{
				HurdleGirl.Play("SexyJumpH");
                GetComponent<AudioSource>().clip = Cliper[2];
                GetComponent<AudioSource>().Play();
            }

			StartCoroutine(comedown());

		}
	}

	public virtual IEnumerator comedown()
	{
		// Lands back at y = -3.949017 after 0.4 seconds, and clearing canjump lets Update resume
		// run animations.
		yield return new WaitForSeconds(0.4f);
		Vector3 position = Girl.position;
		position.y = -3.949017f;
		Girl.position = position;
		Globals.canjump = 0;
	}

	public virtual void Update()
	{
		// CheckJumppedHurdleCareer adds 2 per hurdle, so every five hurdles remove one pound.
		// Going from 400 down to 300, the slim band, takes 100 drops, which is 500 hurdles.
		if (Globals.poundcounter >= 10)
		{
			Globals.careerpounds -= 1;
			Globals.poundcounter = 0;
		}
		// Exactly one band matches any weight, so only one run animation is requested per frame.
		if (Globals.careerpounds >= 301 && Globals.canjump == 0)
		{
			HurdleGirl.Play("FatRunH");
		}
		if (Globals.careerpounds <= 300 && Globals.careerpounds >= 161 && Globals.canjump == 0)
		{
			HurdleGirl.Play("SlimRunH");
		}
		if (Globals.careerpounds <= 160 && Globals.canjump == 0)
		{
			HurdleGirl.Play("SexyRunH");
		}

	}
}
