/*
 * Shows a 3, 2, 1, start sequence of digit objects that steps every 0.8 seconds through coroutines
 * chained from Awake, then sets Globals.lifting to 1 and destroys the digits.
 */
using UnityEngine;
using System.Collections;

public class LiftCountdown : MonoBehaviour
{
   public GameObject number3;
   public GameObject number2;
   public GameObject number1;
   public GameObject numberS;
   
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
      // Beyond destroying its digits, this flag is the only effect the countdown leaves, and it is
      // set about 3.2 seconds after Awake.
      Globals.lifting = 1;
	  Destroy(number3);
      Destroy(number2);
      Destroy(number1);
      Destroy(numberS);
   }
}
