/*
 * Treadmill labels for career mode. It loads the career pound total with 400 as the default, shows
 * it every frame, and leaves the best label as a blank space.
 */
using UnityEngine;

public class TextManTreadsCareer : MonoBehaviour {
	
	public tk2dTextMesh LBS;
	public tk2dTextMesh BestLBS;
	public tk2dTextMesh FinishLBS;
	
	public virtual void Start () {
		Globals.careerpounds = PlayerPrefs.GetInt("CareerPounds");
		if (Globals.careerpounds == 0){Globals.careerpounds = 400;}
	}
	
	public virtual void Update () {
	LBS.text = "LBS: "+Globals.careerpounds;
LBS.Commit();
	FinishLBS.text = "Career LBS: "+Globals.careerpounds;
	FinishLBS.Commit();
	BestLBS.text =  " ";
	BestLBS.Commit();
	}
	
	
	
	
	
	
	
	public virtual void Main () {}
}
