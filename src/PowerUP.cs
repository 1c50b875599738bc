/// <summary>
/// Sets the shared Globals.powerup flag to 1 when a collider tagged "powertop" enters this object's
/// trigger.
/// </summary>
[System.Serializable]
public class PowerUP : UnityEngine.MonoBehaviour
{
	public virtual void OnTriggerEnter(UnityEngine.Collider thing)
	{
		if (thing.tag == "powertop")
			Globals.powerup = 1;
	}

	public virtual void Main()
	{
	}
}
