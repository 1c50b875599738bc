/*
 * Performs a short jump on click. It lifts the Girl transform to y = 1 and swaps the big shadow
 * for a small one; 0.2 seconds later comedown puts her back and restores the big shadow.
 * Globals.canjump blocks a second jump while one is in progress, and Globals.gameover blocks
 * jumping once the game ends.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

/*
Jump
Script for making the sprite jump
*/

[Serializable]
public class Jump : MonoBehaviour
{
    public Transform Girl;

    public virtual void OnMouseDown()
	{

		

		if (Globals.canjump == 0 && Globals.gameover == 0)
		{
			Vector3 position = Girl.position;
			position.y = 1;
			Girl.position = position;
			// Both names are destroyed because the shadow placed in the scene and an instantiated
			// copy carry different names.
			UnityEngine.Object.Destroy(GameObject.Find("ShadowBig"));
			UnityEngine.Object.Destroy(GameObject.Find("ShadowBig(Clone)"));

			GameObject.Instantiate( Resources.Load(  "Sprites/Shadows/ShadowSmall", typeof( GameObject ) ) );
			Globals.canjump = 1;
			StartCoroutine(comedown());
		}
	}

	public virtual IEnumerator comedown()
	{
		yield return new WaitForSeconds(0.2f);
		Vector3 position = Girl.position;
		position.y = -1.658289f;
		Girl.position = position;
		UnityEngine.Object.Destroy(GameObject.Find("ShadowSmall"));
		UnityEngine.Object.Destroy(GameObject.Find("ShadowSmall(Clone)"));
		GameObject.Instantiate( Resources.Load(  "Sprites/Shadows/ShadowBig", typeof( GameObject ) ) );
		// Clearing canjump re-enables OnMouseDown. Until this coroutine finishes, further clicks
		// are ignored.
		Globals.canjump = 0;
	}
}
