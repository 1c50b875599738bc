/*
 * Rope-skipping labels. Start loads best pounds and skips, using 400 when the pound best is
 * missing, and Update rewrites the current, finish and best labels every frame.
 */
using UnityEngine;

public class TextManagers : MonoBehaviour {
	
	public tk2dTextMesh LBS;
	public tk2dTextMesh SKIPS;
	public tk2dTextMesh BestLBS;
	public tk2dTextMesh BestSKIPS;
	public tk2dTextMesh FinishLBS;
	public tk2dTextMesh FinishSKIPS;
	
	public virtual void Start () {
		Globals.bestpounds = PlayerPrefs.GetInt("BestPounds");
		Globals.bestskips = PlayerPrefs.GetInt("BestSkips");
		// Without this, a missing best of 0 would pass CheckJumper's <= test only for a finish of
		// 0 or less.
		if (Globals.bestpounds == 0){Globals.bestpounds = 400;}
	}
	
	public virtual void Update () {
	LBS.text = "LBS: "+Globals.pounds;
LBS.Commit();
	SKIPS.text = "SKIPS: "+Globals.skips;
SKIPS.Commit();
	FinishLBS.text = "LBS: "+Globals.pounds;
	FinishLBS.Commit();
	FinishSKIPS.text = "Skips: "+Globals.skips;
FinishSKIPS.Commit();
	BestLBS.text = "Best LBS: "+Globals.bestpounds;
BestLBS.Commit();
	BestSKIPS.text = "Best Skips: "+Globals.bestskips;
BestSKIPS.Commit();
	
	}
	
	
	
	
	
	
	
	public virtual void Main () {}
}
