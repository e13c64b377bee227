using UnityEngine;

public class intro : MonoBehaviour {
	// Use this for initialization
	void Start () {
		// Plays the AudioSource on this object once, 1.5 seconds after Start.
		AudioSource src = GetComponent<AudioSource>();
		src.PlayDelayed(1.5f);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
