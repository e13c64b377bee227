using UnityEngine;

public class AudioContainer : MonoBehaviour {

	public static AudioContainer current;
	public AudioSource[] sounds;

	// Use this for initialization
	void Start () {
		if (current == null) {
			current = this;
		} else {
			Destroy(this.gameObject);
		}
	}

	public void play(int i){
		sounds [i].Play ();
	}
}
