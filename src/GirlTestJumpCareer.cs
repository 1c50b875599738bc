/*
 * Each frame, this picks which of the three character renderers is shown based on careerpounds.
 * While canjump is 1 and gameover is 0, it also plays the voice clip for the current weight band.
 * The once flag is set when a clip starts and cleared by GetOut after 0.2 seconds, so a clip can
 * start at most once per 0.2 seconds.
 */
using System;
using UnityEngine;

/// <summary>
/// Same as GirlTest but driven by careerpounds. The sprite switches at 120, while the voice band
/// changes at 160.
/// </summary>
[Serializable]
public class GirlTestJumpCareer : MonoBehaviour
{
	/// <summary>
	/// Needs at least three clips: index 0 for 300 and above, 1 for 161 to 299, and 2 for 160 and
	/// below.
	/// </summary>
	public AudioClip[] Cliper;
	public int once;

	public GirlTestJumpCareer()
	{
		once = 0;
	}

	public virtual void Update()
	{
		// GameObject.Find runs every frame. It needs objects named exactly SlimGirl and FitGirl in
		// the scene.
		if (Globals.careerpounds <= 300)
		{
			GetComponent<UnityEngine.Renderer>().enabled = false;
			GameObject.Find("SlimGirl").GetComponent<UnityEngine.Renderer>().enabled = true;
		}
		if (Globals.careerpounds <= 120)
		{
			GameObject.Find("SlimGirl").GetComponent<UnityEngine.Renderer>().enabled = false;
			GameObject.Find("FitGirl").GetComponent<UnityEngine.Renderer>().enabled = true;
		}
		// Each of the three blocks tests once, so after one block sets it, the later blocks are
		// skipped for the rest of this frame.
		if (once == 0)
		{
			if (Globals.canjump == 1)
			{
				if (Globals.careerpounds >= 300)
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
				if (Globals.careerpounds <= 299)
				{
					if (Globals.careerpounds > 160)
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
				if (Globals.careerpounds <= 160)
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
