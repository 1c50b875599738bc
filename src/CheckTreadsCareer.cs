/*
 * Career treadmill end sequence. It saves the career pound total, then runs the same 1.2 second
 * pause, label removal, end screen and ad or rating popup steps as the non-career check.
 */
using UnityEngine;
using System.Collections;

public class CheckTreadsCareer : MonoBehaviour {
	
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
		
		
		
		
	
		
		
		
		// The total is saved before the first wait, so it is stored even if the coroutine stops
		// during the pauses.
		PlayerPrefs.SetInt("CareerPounds", Globals.careerpounds);
		
	
		
		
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
