/*
 * Hurdle labels. Start loads the saved best pounds and hurdle count, using 400 when the pound best
 * is missing, and Update writes the current, finish and best values each frame. The SKIPS fields
 * are reused to show hurdle counts.
 */
using UnityEngine;

public class TextManagersHurdles : MonoBehaviour {
	
	public tk2dTextMesh LBS;
	public tk2dTextMesh SKIPS;
	public tk2dTextMesh BestLBS;
	public tk2dTextMesh BestSKIPS;
	public tk2dTextMesh FinishLBS;
	public tk2dTextMesh FinishSKIPS;
	
	public virtual void Start () {
		Globals.bestpoundshurdles = PlayerPrefs.GetInt("BestPoundsHurdles");
		Globals.besthurdles = PlayerPrefs.GetInt("BestHurdles");
		
		if (Globals.bestpoundshurdles == 0){Globals.bestpoundshurdles = 400;}
	}
	
	public virtual void Update () {
	LBS.text = "LBS: "+Globals.poundshurdles;
LBS.Commit();
	SKIPS.text = "HURDLES: "+Globals.hurdles;
SKIPS.Commit();
	FinishLBS.text = "LBS: "+Globals.poundshurdles;
	FinishLBS.Commit();
	FinishSKIPS.text = "Hurdles: "+Globals.hurdles;
FinishSKIPS.Commit();
	BestLBS.text = "Best LBS: "+Globals.bestpoundshurdles;
BestLBS.Commit();
	BestSKIPS.text = "Best Hurdles: "+Globals.besthurdles;
BestSKIPS.Commit();
	
	}
	
	
	
	
	
	
	
	public virtual void Main () {}
}
