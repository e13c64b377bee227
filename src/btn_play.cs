using UnityEngine;

public class btn_play : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	/// <summary>
	/// Play always starts at man1.
	/// </summary>
	void OnMouseDown(){
		Application.LoadLevel ("man1");
	}
}
