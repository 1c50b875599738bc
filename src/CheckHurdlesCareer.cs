/*
 * Runs the career hurdles end sequence once after a lost jump. It saves career pounds and adds
 * this run's hurdles to the saved total, then shows the end screen and an ad or rating popup.
 */
using UnityEngine;
using System.Collections;

public class CheckHurdlesCareer : MonoBehaviour {
	
	public int once;
	public GameObject gameend;
	public int jumped;
	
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
		
		
		
		PlayerPrefs.SetInt("CareerPounds", Globals.careerpounds);
		
		
		
		// The run's count is added to the running total before saving, so the stored value grows
		// across runs: a total of 20 plus 5 saves 25.
		Globals.careerhurdlestotal += Globals.careerhurdles;
		
		PlayerPrefs.SetInt("CareerHurdles", Globals.careerhurdlestotal);
		
		
		
		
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
