using UnityEngine;

public class WaitingControl : MonoBehaviour {
	public float time;
	public string nameScene;
	// Use this for initialization
	void Start () {
		// Level 2 advances to 3, and other values stay as they are. Scene is always set to 3.
		if(PlayerPrefs.GetInt("Level",1)==2){
			PlayerPrefs.SetInt("Level",3);
		}
		PlayerPrefs.SetInt("Scene",3);
		Invoke("NextScene", time);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void NextScene(){
		Application.LoadLevel(nameScene);
	}
}
