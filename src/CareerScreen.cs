/*
 * Loads the saved career pound total at start, using 400 when it is missing or zero, and redraws
 * the label every frame.
 */
using UnityEngine;

public class CareerScreen : MonoBehaviour {
	
	
	public tk2dTextMesh LBS;
	
	
	public virtual void Start () {
	Globals.careerpounds = PlayerPrefs.GetInt("CareerPounds");
		if (Globals.careerpounds == 0){Globals.careerpounds = 400;}
	}
	
	public virtual void Update () {
	LBS.text = "LBS: "+Globals.careerpounds;
LBS.Commit();
	}
	
	
	
	
	
	
	
	public virtual void Main () {}
}
