using UnityEngine;

public class btn_home : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Banner is hidden before the home scene loads.
	/// </summary>
	void OnMouseDown(){
		Admob.hideBanner ();
		Application.LoadLevel ("home");
	}
}
