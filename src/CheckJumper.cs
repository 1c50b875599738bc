/*
 * Ends a rope-skipping run once Globals.jumplost is set. It spawns the rope end sprite, plays the
 * sound and records bests, then shows the end screen and an ad or rating popup.
 */
using UnityEngine;
using System.Collections;

public class CheckJumper : MonoBehaviour {
	
	public int once;
	public GameObject gameend;
	
	public virtual void Update () {
		
		if (Globals.jumplost == 1 && once == 0)
		{
			once = 1;
			Instantiate(Resources.Load("Sprites/RopeFakeEnd", typeof(GameObject)));
			GetComponent<AudioSource>().Play();
			Globals.canjump = 1;
			Globals.gameover = 1;
			StartCoroutine(GameOver());
		
		
		}
		
		
		
		
	}
	
	public virtual IEnumerator GameOver () {
		
		// The skip count drops by one before the best check, so a count of 10 at failure is
		// compared and stored as 9.
		Globals.skips--;
		
	
	if (Globals.pounds <= Globals.bestpounds)
		{
			PlayerPrefs.SetInt("BestPounds", Globals.pounds);
			Globals.bestpounds = Globals.pounds; 
		}
		
		
		// Skips use >= while pounds use <=, so more skips and fewer pounds count as better.
		if (Globals.skips >= Globals.bestskips)
		{
			PlayerPrefs.SetInt("BestSkips", Globals.skips);
			Globals.bestskips = Globals.skips;
		}
		
		
	
		yield return new WaitForSeconds(.4f);
		Destroy(GameObject.Find("LbsText"));
		Destroy(GameObject.Find("JumpsText"));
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
