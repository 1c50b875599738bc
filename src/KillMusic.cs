/*
 * On start, destroys the music object by name, including an instantiated copy, which Unity names
 * with a (Clone) suffix.
 */
using UnityEngine;

public class KillMusic : MonoBehaviour {
	

	public virtual void Start () {
		
		Destroy(GameObject.Find("Music"));
		Destroy(GameObject.Find("Music(Clone)"));
		
	}
	
	
	
	
	
	
	
	
	public virtual void Main () {}
}
