/*
 * Runs a timed start sequence, then picks the character's clip from the shared career weight.
 * Awake starts Count3, and each step waits 0.8 seconds, hides its digit, shows the next and starts
 * the following coroutine. Ender therefore runs about 3.2 seconds in, where it starts both
 * animators, reveals the tap prompt and destroys the digits.
 */
using UnityEngine;
using System.Collections;

public class CareerRunCountdown : MonoBehaviour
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
    
    // Fall clips are chosen only once: the first matching branch sets once to 1, which blocks
    // every later branch for the rest of the object's life. For example, careerpounds 200 at game
    // over plays SlimFall.
    if (Globals.gameover == 1 && once == 0 && Globals.careerpounds >= 301){
    once = 1;
    TheGirl.Play("FatFall");}
    
    if (Globals.gameover == 1 && once == 0 && Globals.careerpounds <= 300 && Globals.careerpounds >= 161){
    once = 1;
    TheGirl.Play("SlimFall");}
    
    if (Globals.gameover == 1 && once == 0 && Globals.careerpounds <= 160){
    once = 1;
    TheGirl.Play("FallSexy");}

    
    // While running, a run clip is requested on every frame. At 301 or more no run clip is chosen
    // here, and after any fall clip has played these lines stop too.
    if (Globals.gameover == 0 && once == 0 && Globals.careerpounds <= 300 && Globals.careerpounds >= 161) TheGirl.Play("SlimRun");
        
    if (Globals.gameover == 0 && once == 0 && Globals.careerpounds <= 160) TheGirl.Play("SexyRun");
    
    }
}
