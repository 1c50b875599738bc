/*
 * Career version of the treadmill focus game. Clicks add focus while CountDown drains it and
 * PoundsDown lowers the shared Globals.careerpounds, which the career hurdles game also reads.
 * Focus is shown on two text meshes, and jumplost is set when it reaches zero.
 */
using UnityEngine;
using System;

/*
Tread
Script for Home Training
*/

[Serializable]
public class TreadCareer : MonoBehaviour
{
    public tk2dTextMesh timeText;
    public tk2dTextMesh timeTextNew;
    public int started;
    public int once;
    public int timeleft;

    public TreadCareer()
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
			// Each call removes 4 focus, so starting from 20 with no taps, focus hits zero on the
			// fifth call, about 5.6 seconds after Main.
			timeleft -= 4;
		}
	}

	public virtual void PoundsDown()
	{
		if (Globals.gameover != 1)
		{
			Globals.careerpounds -= 1;
		}
	}

	public virtual void OnMouseDown()
	{

		if (started == 1)
		{
			timeleft += 1;
		}

	}

	public virtual void Update()
	{
		timeText.text = "Focus: " + timeleft;
		timeText.Commit();

        // The same value is mirrored to a second text mesh so both displays stay in step.
        timeTextNew.text = "Focus: " + timeleft;
        timeTextNew.Commit();

        if (timeleft <= 0)
		{
			Globals.jumplost = 1;
            GetComponent<AudioSource>().Stop();
        }
	}

	public virtual void Main()
	{
		InvokeRepeating("CountDown", 3.2f, 0.6f);
		// careerpounds drops by one every 10 seconds here, slower than poundsrun's 3.2 second step
		// in Tread.
		InvokeRepeating("PoundsDown", 6.4f, 10);
	}
}
