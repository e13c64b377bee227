using UnityEngine;

public class btn_more : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Opens the store developer page.
	/// </summary>
	void OnMouseDown(){
		Application.OpenURL ("https://play.google.com/store/apps/developer?id=Sample+Games");
	}
}
