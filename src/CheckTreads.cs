/*
 * Ends a treadmill run once Globals.jumplost is set and saves a lower pound score as the best.
 * After a longer 1.2 second pause it removes the labels, including the tap prompt, and shows the
 * end screen.
 */
using UnityEngine;
using System.Collections;

public class CheckTreads : MonoBehaviour {
	
	public int once;
	public GameObject gameend;
	
	public virtual void Update () {
		
		if (Globals.jumplost == 1 && once == 0)
		{
			once = 1;
			GetComponent<AudioSource>().Play();
			Globals.canjump = 4;
			Globals.gameover = 1;
			StartCoroutine(GameOver());
		
		}
		
		
		
		
	}
	
	public virtual IEnumerator GameOver () {
		
		
		
		
	
		// TextManTreads.Start turns a missing best into 400, so with that default any finish of
		// 400 or less is stored.
		if (Globals.poundsrun <= Globals.bestpoundsrun)
		{
			PlayerPrefs.SetInt("BestPoundsRun", Globals.poundsrun);
			Globals.bestpoundsrun = Globals.poundsrun; 
		}
		
		
		
		
		
		yield return new WaitForSeconds(1.2f);
		Destroy(GameObject.Find("LbsText"));
		Destroy(GameObject.Find("JumpsText"));
		Destroy(GameObject.Find("TapFont"));
		gameend.active = true;
		
		yield return new WaitForSeconds(.4f);
		if (Globals.adcounter >= 2)
		{
			AdmobAd.Instance().LoadInterstitialAd();
			Globals.adcounter = 0;	
		}
		else
		{
			 Globals.adcounter++;
			Instantiate(Resources.Load("Sprites/RatePop", typeof(GameObject)));	
		}
		

	}
	
	
	
	
	
	
	
	public virtual void Main () {}
}
