using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

/*
Jump
Script for making the sprite jump
*/

[Serializable]
public class JumpCareer : MonoBehaviour
{
    public Transform Girl;

    public virtual void OnMouseDown()
	{
		// Career copy of Jump, with the same tap guard and jump height.
		if (Globals.canjump == 0 && Globals.gameover == 0)
		{
			Vector3 temp1 = Girl.position;
			float x;
			temp1.y = x = 1;
			Vector3 y;
			Girl.position = y = temp1;
			// Both names are tried so the scene's shadow and a spawned clone are removed.
			UnityEngine.Object.Destroy(GameObject.Find("ShadowBig"));
			UnityEngine.Object.Destroy(GameObject.Find("ShadowBig(Clone)"));

			GameObject ShadowSmall = ( GameObject ) GameObject.Instantiate( Resources.Load(  "Sprites/Shadows/ShadowSmall", typeof( GameObject ) ) );
			Globals.canjump = 1;
			StartCoroutine(comedown());
		}
	}

	/// <summary>
	/// The jump lasts 0.2 s, then she lands at the fixed ground height and canjump returns to 0.
	/// </summary>
	public virtual IEnumerator comedown()
	{
		yield return new WaitForSeconds(0.2f);
		Vector3 temp1 = Girl.position;
		float y;
		temp1.y = y = (-1.658289f);
		Vector3 x;
		Girl.position = x = temp1;
		UnityEngine.Object.Destroy(GameObject.Find("ShadowSmall"));
		UnityEngine.Object.Destroy(GameObject.Find("ShadowSmall(Clone)"));
		GameObject ShadowBig = ( GameObject ) GameObject.Instantiate( Resources.Load(  "Sprites/Shadows/ShadowBig", typeof( GameObject ) ) );
		Globals.canjump = 0;
	}
}
