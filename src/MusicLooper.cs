/*
 * Keeps music alive across scene loads, destroying this object when more than one object tagged
 * Music exists.
 */
using UnityEngine;

public class MusicLooper : MonoBehaviour {
	
	public virtual void Awake () {
	if (GameObject.FindGameObjectsWithTag("Music").Length > 1)
			Destroy(gameObject);
		DontDestroyOnLoad(transform.gameObject);
	}
	
	public virtual void Main () {}
}
