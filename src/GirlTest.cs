/*
 * Each frame, shows one of three girl renderers according to Globals.pounds. While jumping is
 * allowed and the game is not over, it also plays a clip chosen by weight band. The once flag
 * blocks new clips until GetOut clears it 0.2 seconds later.
 */
using System;
using UnityEngine;

[Serializable]
public class GirlTest : MonoBehaviour
{
	/// <summary>
	/// Needs at least three clips: index 0 for 300 pounds and up, 1 for 161 to 299, and 2 for 160
	/// and below.
	/// </summary>
	public AudioClip[] Cliper;
	public int once;

	public GirlTest()
	{
		once = 0;
	}

	public virtual void Update()
	{
		if (Globals.pounds <= 300)
		{
			GetComponent<UnityEngine.Renderer>().enabled = false;
			GameObject.Find("SlimGirl").GetComponent<UnityEngine.Renderer>().enabled = true;
		}
		// At 120 or less both checks run in the same frame, so SlimGirl is shown and then hidden
		// again, and FitGirl ends up visible.
		if (Globals.pounds <= 120)
		{
			GameObject.Find("SlimGirl").GetComponent<UnityEngine.Renderer>().enabled = false;
			GameObject.Find("FitGirl").GetComponent<UnityEngine.Renderer>().enabled = true;
		}
		if (once == 0)
		{
			if (Globals.canjump == 1)
			{
				if (Globals.pounds >= 300)
				{
					if (Globals.gameover == 0)
					{
						once = 1;
						GetComponent<AudioSource>().clip = Cliper[0];
						GetComponent<AudioSource>().Play();
						StartCoroutine(GetOut());
					}
				}
			}
		}
		if (once == 0)
		{
			if (Globals.canjump == 1)
			{
				if (Globals.pounds <= 299)
				{
					if (Globals.pounds > 160)
					{
						if (Globals.gameover == 0)
						{
							once = 1;
							GetComponent<AudioSource>().clip = Cliper[1];
							GetComponent<AudioSource>().Play();
							StartCoroutine(GetOut());
						}
					}
				}
			}
		}
		if (once == 0)
		{
			if (Globals.canjump == 1)
			{
				if (Globals.pounds <= 160)
				{
					if (Globals.gameover == 0)
					{
						once = 1;
						GetComponent<AudioSource>().clip = Cliper[2];
						GetComponent<AudioSource>().Play();
						StartCoroutine(GetOut());
					}
				}
			}
		}
	}

	public virtual System.Collections.IEnumerator GetOut()
	{
		yield return new WaitForSeconds(0.2f);
		once = 0;
	}

	public virtual void Main()
	{
	}
}
