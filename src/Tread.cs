/*
 * Runs the treadmill focus game. Once Main schedules them, CountDown drains focus and PoundsDown
 * lowers poundsrun, while each click adds one focus. Update displays focus and sets jumplost once
 * it reaches zero.
 */
using UnityEngine;
using System;

/*
Tread
Script for Home Training
*/

[Serializable]
public class Tread : MonoBehaviour
{
    public tk2dTextMesh timeText;
    public int started;
    public int once;
    public int timeleft;

    public Tread()
    {
        started = 1;
        timeleft = 20;
    }

    public virtual void CountDown()
	{
		started = 1;

		if (once == 0)
		{
			once = 1;
            GetComponent<AudioSource>().Play();
        }

		if (Globals.gameover != 1)
		{
			// The drain is 4 every 0.6 seconds, about 6.7 per second, so the player must tap about
			// seven times a second to hold steady.
			timeleft -= 4;
		}
	}

	public virtual void PoundsDown()
	{
		if (Globals.gameover != 1)
		{
			Globals.poundsrun -= 1;
		}
	}

	public virtual void OnMouseDown()
	{

		// started is already 1 from the constructor, so clicks count even before the first
		// CountDown.
		if (started == 1)
		{
			timeleft += 1;
		}

	}

	public virtual void Update()
	{
		timeText.text = "Focus: " + timeleft;
		timeText.Commit();

		if (timeleft <= 0)
		{
			Globals.jumplost = 1;
            GetComponent<AudioSource>().Stop();
        }
	}

	public virtual void Main()
	{
		// Focus starts draining after 3.2 seconds, and one pound is lost every 3.2 seconds
		// starting at 6.4 seconds.
		InvokeRepeating("CountDown", 3.2f, 0.6f);
		InvokeRepeating("PoundsDown", 6.4f, 3.2f);
	}
}
