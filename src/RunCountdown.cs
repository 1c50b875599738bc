/*
 * Counts down with digit objects that change every 0.8 seconds through coroutines chained from
 * Awake, then starts the animators, shows the tap prompt and destroys the digits. Update picks the
 * character's clip from Globals.poundsrun and Globals.gameover on each frame.
 */
using UnityEngine;
using System.Collections;

public class RunCountdown : MonoBehaviour
{
   public GameObject number3;
   public GameObject number2;
   public GameObject number1;
   public GameObject numberS;
   public GameObject numberTap;
   
   public tk2dSpriteAnimator TheMill;
   public tk2dSpriteAnimator TheGirl; 
   
   public int once;
   
   public void Awake()

   {
      StartCoroutine(Count3());
   }

   public IEnumerator Count3()
   {
      yield return new WaitForSeconds(.8f);
      number3.active = false;
      number2.active = true;
      StartCoroutine(Count2());
   }

   public IEnumerator Count2()
   {
      yield return new WaitForSeconds(.8f);
      number2.active = false;
      number1.active = true;
      StartCoroutine(Count1());
   }

   public IEnumerator Count1()
   {
      yield return new WaitForSeconds(.8f);
      number1.active = false;
      numberS.active = true;
      StartCoroutine(Ender());
   }

   public IEnumerator Ender()
   {
      yield return new WaitForSeconds(.8f);
	  TheMill.Play();
      TheGirl.Play();
	  numberTap.GetComponent<Renderer>().enabled = true;
	  Destroy(number3);
      Destroy(number2);
      Destroy(number1);
      Destroy(numberS);
   }

	
public void Update () {
    
    // The three fall branches split poundsrun into 301 and up, 161 to 300, and 160 or less.
    // Whichever matches first sets once to 1, so a fall clip plays a single time and no later
    // branch runs again. For example, poundsrun 120 at game over plays FallSexy.
    if (Globals.gameover == 1 && once == 0 && Globals.poundsrun >= 301){
    once = 1;
    TheGirl.Play("FatFall");}
    
    if (Globals.gameover == 1 && once == 0 && Globals.poundsrun <= 300 && Globals.poundsrun >= 161){
    once = 1;
    TheGirl.Play("SlimFall");}
    
    if (Globals.gameover == 1 && once == 0 && Globals.poundsrun <= 160){
    once = 1;
    TheGirl.Play("FallSexy");}

    
    if (Globals.gameover == 0 && once == 0 && Globals.poundsrun <= 300 && Globals.poundsrun >= 161) TheGirl.Play("SlimRun");
        
    if (Globals.gameover == 0 && once == 0 && Globals.poundsrun <= 160) TheGirl.Play("SexyRun");
    
    }
}
