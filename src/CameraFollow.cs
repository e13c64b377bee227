using UnityEngine;

public class CameraFollow : MonoBehaviour {
	public GameObject action;
	public float scalesize = 1.6666666f;
	private bool checkPlay;
	// Use this for initialization
	void Start () {
		// Forces the main camera's width-to-height ratio, by default about 5:3.
		Camera.main.aspect = scalesize;
	}
	
	// Update is called once per frame
	void Update () {
		// Escape toggles action. With no action assigned, the key does nothing.
		if(Input.GetKeyDown(KeyCode.Escape) && action!=null){
			if(action.activeSelf){
				action.SetActive(false);
			}else{
				action.SetActive(true);
			}
		}
	}
}
