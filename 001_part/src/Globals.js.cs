using UnityEngine;

[System.Serializable()]
public partial class Globals : MonoBehaviour {
    public Globals() {
    }
    /// <summary>
    /// Runs once before first Globals use; every mode starts at 400.
    /// </summary>
    static Globals() {
		pounds	= 400;
		poundsrun	= 400;
		poundshurdles	= 400;
		careerpounds	= 400;
		poundsweight	= 400;
	}
    public virtual void Main() {
    }
}
