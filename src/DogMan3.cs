using UnityEngine;

/// <summary>
/// Once scene man6 is loaded, drops the persistence component, pins the object at a fixed spot and
/// removes this script.
/// </summary>
public class DogMan3 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (Application.loadedLevelName.Equals("man6")) {
			Destroy(GetComponent<DontDS>());
			transform.position = new Vector3(-0.1f,-0.4f,0);
			Destroy(this);
		}
	}
}
