/*
 * Shows a three-two-one countdown by chaining coroutines from Awake. Each step waits 0.8 seconds,
 * deactivates the current number object, activates the next one and starts the following step, so
 * numberS appears 2.4 seconds after Awake.
 */
using System;
using UnityEngine;

[Serializable]
public class CountDown : MonoBehaviour
{
	public GameObject number3;
	public GameObject number2;
	public GameObject number1;
	public GameObject numberS;

	public virtual void Awake()
	{
		StartCoroutine(Count3());
	}

	public virtual System.Collections.IEnumerator Count3()
	{
		yield return new WaitForSeconds(0.8f);
		number3.active = false;
		number2.active = true;
		StartCoroutine(Count2());
	}

	public virtual System.Collections.IEnumerator Count2()
	{
		yield return new WaitForSeconds(0.8f);
		number2.active = false;
		number1.active = true;
		StartCoroutine(Count1());
	}

	public virtual System.Collections.IEnumerator Count1()
	{
		yield return new WaitForSeconds(0.8f);
		number1.active = false;
		numberS.active = true;
		StartCoroutine(Ender());
	}

	public virtual System.Collections.IEnumerator Ender()
	{
		// This last step runs 3.2 seconds after Awake and removes all four objects, including the
		// ones already hidden.
		yield return new WaitForSeconds(0.8f);
		Destroy(number3);
		Destroy(number2);
		Destroy(number1);
		Destroy(numberS);
	}

	public virtual void Main()
	{
	}
}
