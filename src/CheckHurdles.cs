/*
 * Watches for a lost jump in the hurdles mode and runs the end sequence once. The sequence saves
 * any new bests, removes the in-game labels, shows the end screen, and then either loads an
 * interstitial ad or shows a rating popup.
 */
using UnityEngine;
using System.Collections;

public class CheckHurdles : MonoBehaviour {
	
	/// <summary>
	/// Set to 1 on the first frame Globals.jumplost is 1, so the sequence starts only once while
	/// that flag stays set.
	/// </summary>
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
		
		// Fewer pounds count as better here: with a best of 400 and a finish of 350, 350 is saved.
		if (Globals.poundshurdles <= Globals.bestpoundshurdles)
		{
			PlayerPrefs.SetInt("BestPoundsHurdles", Globals.poundshurdles);
			Globals.bestpoundshurdles = Globals.poundshurdles;
		}
		
		
		
		if (Globals.hurdles >= Globals.besthurdles)
		{
			PlayerPrefs.SetInt("BestHurdles", Globals.hurdles);
			Globals.besthurdles = Globals.hurdles;
		}
		
		
		
		
		yield return new WaitForSeconds(.4f);
		Destroy(GameObject.Find("LbsText"));
		Destroy(GameObject.Find("JumpsText"));
		gameend.active = true;
		yield return new WaitForSeconds(.4f);
		// Starting from 0, the first two game overs show the rating popup and the third loads an
		// ad and resets the counter.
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
