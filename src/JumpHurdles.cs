/*
 * Drives the hurdle runner. A click raises Girl for 0.4 seconds and plays a jump animation and
 * sound chosen from Globals.poundshurdles. Update picks the matching run animation and turns
 * hurdle points into weight loss. There are three bands: 301 and above, 161 to 300, and 160 or
 * below. canjump stays 1 during a jump, which keeps Update from replacing the jump animation with
 * a run.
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
public class JumpHurdles : MonoBehaviour
{
    public Transform Girl;
    public tk2dSpriteAnimator HurdleGirl;
    /// <summary>
    /// Needs at least three clips, with indices 0, 1 and 2 matching the fat, slim and lightest
    /// bands.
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

			// canjump was just set to 1, so that part of the check always passes here; only the
			// weight band decides which branch runs.
			if (Globals.poundshurdles >= 301 && Globals.canjump == 1)
			{
				HurdleGirl.Play("FatJumpH");
                GetComponent<AudioSource>().clip = Cliper[0];
                GetComponent<AudioSource>().Play();
            }

			if (Globals.poundshurdles <= 300 && Globals.poundshurdles >= 161 && Globals.canjump == 1)
			{
				HurdleGirl.Play("SlimJumpH");
                GetComponent<AudioSource>().clip = Cliper[1];
                GetComponent<AudioSource>().Play();
            }

			if (Globals.poundshurdles <= 160 && Globals.canjump == 1)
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
		// Airtime here is 0.4 seconds, twice that of the jump scenes.
		yield return new WaitForSeconds(0.4f);
		Vector3 position = Girl.position;
		position.y = -3.949017f;
		Girl.position = position;
		Globals.canjump = 0;
	}

	public virtual void Update()
	{
		// CheckJumppedHurdle adds 2 per cleared hurdle, so five hurdles reach 10 and remove 3
		// pounds. From 400, the 34th such step gives 298, entering the slim band after 170
		// hurdles.
		if (Globals.poundcounter >= 10)
		{
			Globals.poundshurdles -= 3;
			Globals.poundcounter = 0;
		}
		// The bands do not overlap, so at most one run animation is requested per frame.
		if (Globals.poundshurdles >= 301 && Globals.canjump == 0)
		{
			HurdleGirl.Play("FatRunH");
		}
		if (Globals.poundshurdles <= 300 && Globals.poundshurdles >= 161 && Globals.canjump == 0)
		{
			HurdleGirl.Play("SlimRunH");
		}
		if (Globals.poundshurdles <= 160 && Globals.canjump == 0)
		{
			HurdleGirl.Play("SexyRunH");
		}

	}
}
