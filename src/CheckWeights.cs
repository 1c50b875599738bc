/*
 * Ends a weightlifting run once Globals.jumplost is set and serves both modes: career mode saves
 * career pounds, otherwise best pounds and lifts are recorded. It then sets upanddown to 2 and
 * waits a second before showing the end screen. The ad loads every third time, with no rating
 * popup.
 */
using UnityEngine;
using System.Collections;

public class CheckWeights : MonoBehaviour {
	
	public int once;
	public GameObject gameend;
	
	public virtual void Update () {
		
		if (Globals.jumplost == 1 && once == 0)
		{
			once = 1;
			GetComponent<AudioSource>().Play();
			Globals.canjump = 1;
			Globals.gameover = 1;
			StartCoroutine(GameOver());
		
		}
		
		
		
		
	}
	
	public virtual IEnumerator GameOver () {
		
		
		
		// Career mode 1 saves career pounds, mode 0 saves the bests, and any other value saves
		// nothing.
		if (Globals.careermode == 1)
		PlayerPrefs.SetInt("CareerPounds", Globals.careerpounds);
	
	
		
	
		
		if(Globals.careermode == 0){
		if (Globals.poundsweight <= Globals.bestpoundsweight)
		{
			PlayerPrefs.SetInt("BestPoundsWeight", Globals.poundsweight);
			Globals.bestpoundsweight = Globals.poundsweight; 
		}
		
		
		if (Globals.lifts >= Globals.bestlifts)
		{
			PlayerPrefs.SetInt("BestLifts", Globals.lifts);
			Globals.bestlifts = Globals.lifts; 
		}
		}
		
		yield return new WaitForSeconds(.4f);
		Destroy(GameObject.Find("LbsText"));
		Destroy(GameObject.Find("JumpsText"));
		Globals.upanddown = 2;
		
		yield return new WaitForSeconds(1);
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
		}
		

	}
	
	
	
	
	
	
	
	public virtual void Main () {}
}
