/*
 * Drives the weightlifting girl's animation each frame from Globals, using poundsweight when
 * careermode is 0 and careerpounds when it is 1. A rep is a two-step cycle: with lifting set,
 * upanddown 0 plays a lift-up animation and clip. Then upanddown 1 counts the rep, lowers the
 * weight, plays Reset on Clock, moves the powerbar back and plays the lift-down animation. The
 * once flag alternates between the two steps so each rep counts once, and upanddown 2 plays a drop
 * animation.
 */
using System;
using UnityEngine;

[Serializable]
public class WhichGirlWeights : MonoBehaviour
{
	public tk2dSpriteAnimator Self;
	public Transform powerbar;
	public tk2dSpriteAnimator Clock;
	/// <summary>
	/// Indexed like the animations: 0 for 300 pounds and up, 1 for 160 to 299, and 2 for 159 and
	/// below.
	/// </summary>
	public AudioClip[] Cliper;
	public int once;
	/// <summary>
	/// Set on the first drop and not cleared anywhere in this class, so the drop animation plays
	/// once per component.
	/// </summary>
	public int dieonce;

	public virtual void Update()
	{
		if (Globals.careermode == 0)
		{
			if (Globals.lifting == 1)
			{
				if (Globals.upanddown == 0)
				{
					// Later frames with upanddown still 0 do nothing, so the clip starts once per
					// rep.
					if (once == 0)
					{
						once = 1;
						if (Globals.poundsweight >= 300)
						{
							Self.Play("FatLiftUp");
							GetComponent<AudioSource>().clip = Cliper[0];
							GetComponent<AudioSource>().Play();
						}
						if (Globals.poundsweight >= 160)
						{
							if (Globals.poundsweight <= 299)
							{
								Self.Play("SlimLiftUp");
								GetComponent<AudioSource>().clip = Cliper[1];
								GetComponent<AudioSource>().Play();
							}
						}
						if (Globals.poundsweight <= 159)
						{
							Self.Play("SexyLiftUp");
							GetComponent<AudioSource>().clip = Cliper[2];
							GetComponent<AudioSource>().Play();
						}
					}
				}
			}
		}
		if (Globals.careermode == 0)
		{
			if (Globals.lifting == 1)
			{
				if (Globals.upanddown == 1)
				{
					if (once == 1)
					{
						once = 0;
						// The band is checked after this decrement, so a rep started at 300 plays
						// FatLiftUp but ends with SlimLiftDown at 299.
						Globals.poundsweight--;
						Globals.lifts++;
						Clock.Play("Reset");
						Vector3 position = powerbar.position;
						// The powerbar returns to this fixed world position after every counted
						// rep.
						position.x = -3.467664f;
						position.y = -4.482429f;
						powerbar.position = position;
						if (Globals.poundsweight >= 300)
						{
							Self.Play("FatLiftDown");
						}
						if (Globals.poundsweight >= 160)
						{
							if (Globals.poundsweight <= 299)
							{
								Self.Play("SlimLiftDown");
							}
						}
						if (Globals.poundsweight <= 159)
						{
							Self.Play("SexyLiftDown");
						}
					}
				}
			}
		}
		if (Globals.careermode == 0)
		{
			// Unlike the lift steps, the drop does not require lifting to be 1.
			if (Globals.upanddown == 2)
			{
				if (dieonce == 0)
				{
					dieonce = 1;
					if (Globals.poundsweight >= 300)
					{
						Self.Play("FatDrop");
					}
					if (Globals.poundsweight >= 160)
					{
						if (Globals.poundsweight <= 299)
						{
							Self.Play("SlimDrop");
						}
					}
					if (Globals.poundsweight <= 159)
					{
						Self.Play("SexyDrop");
					}
				}
			}
		}
		if (Globals.careermode == 1)
		{
			if (Globals.lifting == 1)
			{
				if (Globals.upanddown == 0)
				{
					if (once == 0)
					{
						once = 1;
						if (Globals.careerpounds >= 300)
						{
							Self.Play("FatLiftUp");
							GetComponent<AudioSource>().clip = Cliper[0];
							GetComponent<AudioSource>().Play();
						}
						if (Globals.careerpounds >= 160)
						{
							if (Globals.careerpounds <= 299)
							{
								Self.Play("SlimLiftUp");
								GetComponent<AudioSource>().clip = Cliper[1];
								GetComponent<AudioSource>().Play();
							}
						}
						if (Globals.careerpounds <= 159)
						{
							Self.Play("SexyLiftUp");
							GetComponent<AudioSource>().clip = Cliper[2];
							GetComponent<AudioSource>().Play();
						}
					}
				}
			}
		}
		if (Globals.careermode == 1)
		{
			if (Globals.lifting == 1)
			{
				if (Globals.upanddown == 1)
				{
					if (once == 1)
					{
						once = 0;
						Globals.careerpounds--;
						Globals.careerlifts++;
						// Career reps add to both the career total and the shared lifts count.
						Globals.lifts++;
						Clock.Play("Reset");
						Vector3 position = powerbar.position;
						position.x = -3.467664f;
						position.y = -4.482429f;
						powerbar.position = position;
						if (Globals.careerpounds >= 300)
						{
							Self.Play("FatLiftDown");
						}
						if (Globals.careerpounds >= 160)
						{
							if (Globals.careerpounds <= 299)
							{
								Self.Play("SlimLiftDown");
							}
						}
						if (Globals.careerpounds <= 159)
						{
							Self.Play("SexyLiftDown");
						}
					}
				}
			}
		}
		if (Globals.careermode == 1)
		{
			if (Globals.upanddown == 2)
			{
				if (dieonce == 0)
				{
					dieonce = 1;
					if (Globals.careerpounds >= 300)
					{
						Self.Play("FatDrop");
					}
					if (Globals.careerpounds >= 160)
					{
						if (Globals.careerpounds <= 299)
						{
							Self.Play("SlimDrop");
						}
					}
					if (Globals.careerpounds <= 159)
					{
						Self.Play("SexyDrop");
					}
				}
			}
		}
	}

	public virtual void Main()
	{
	}
}
