using UnityEngine;

public class boikem : MonoBehaviour {

	public Animator anni;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Restarts the xoaphan state from its first frame.
	/// </summary>
	public void RunComple(){
		anni.enabled = true;
		anni.Play ("xoaphan",-1,0);
	}

}
