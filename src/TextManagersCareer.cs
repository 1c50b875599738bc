/*
 * Rope-skipping labels for career mode. Every frame it shows career pounds and career skips on the
 * in-game and finish labels and blanks both best labels. There is no Start, so it uses whatever
 * careerpounds value Globals already holds.
 */
using UnityEngine;

public class TextManagersCareer : MonoBehaviour {
	
	public tk2dTextMesh LBS;
	public tk2dTextMesh SKIPS;
	public tk2dTextMesh BestLBS;
	public tk2dTextMesh BestSKIPS;
	public tk2dTextMesh FinishLBS;
	public tk2dTextMesh FinishSKIPS;
	
	
	public virtual void Update () {
	LBS.text = "LBS: "+Globals.careerpounds;
LBS.Commit();
	SKIPS.text = "SKIPS: "+Globals.careerskips;
SKIPS.Commit();
	FinishLBS.text = "Career LBS: "+Globals.careerpounds;
	FinishLBS.Commit();
	FinishSKIPS.text = "Skips: "+Globals.careerskips;
FinishSKIPS.Commit();
	BestLBS.text =  " ";
	BestLBS.Commit();
	BestSKIPS.text = " ";
BestSKIPS.Commit();
	}
	
	
	
	
	
	
	
	public virtual void Main () {}
}
