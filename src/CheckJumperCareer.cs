/*
 * Career version of the rope end sequence. It saves only the career pound total and records no
 * bests, then follows the same end screen and ad steps.
 */
using UnityEngine;
using System.Collections;

public class CheckJumperCareer : MonoBehaviour {
	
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
		
		// Lowered by one like the non-career skip count; the new value is not saved to PlayerPrefs
		// here.
		Globals.careerskips--;
		
		
		

		PlayerPrefs.SetInt("CareerPounds", Globals.careerpounds);
		
	
	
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
