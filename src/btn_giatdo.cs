using UnityEngine;

public class btn_giatdo : MonoBehaviour {

	public Animator anni;
	public GameObject on;
	public GameObject off;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Switches to the running state and restarts the quaytron animation.
	/// </summary>
	void OnMouseDown(){
		HintController.current.hide ();
		on.SetActive (true);
		off.SetActive (false);
		anni.enabled = true;
		anni.Play ("quaytron",-1,0);
	}
}
