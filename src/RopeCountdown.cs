/*
 * Counts down 3, 2, 1, start with digit objects that change every 0.8 seconds through coroutines
 * chained from Awake. It then spawns a rope loaded from Resources and removes the digits.
 */
using UnityEngine;
using System.Collections;

public class RopeCountdown : MonoBehaviour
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
	  // The prefab is loaded by path at runtime, so Sprites/Rope must sit under a Resources
	  // folder. The object named RopeFake is destroyed right after, and Find returns only the
	  // first object with that name.
	  Instantiate(Resources.Load("Sprites/Rope", typeof (GameObject)));
      Destroy(GameObject.Find("RopeFake"));
	  Destroy(number3);
      Destroy(number2);
      Destroy(number1);
      Destroy(numberS);
   }
}
