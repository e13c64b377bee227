using UnityEngine;

/// <summary>
/// Keeps this GameObject alive across scene loads.
/// </summary>
public class DontDS : MonoBehaviour {

	// Use this for initialization
	void Start () {
		DontDestroyOnLoad (this.gameObject);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
