using UnityEngine;

public class btn_next : MonoBehaviour {

	public int id;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Loads the scene named "man" plus id, e.g. id 3 loads man3.
	/// </summary>
	void OnMouseDown(){
		Application.LoadLevel ("man"+id);
	}
}
