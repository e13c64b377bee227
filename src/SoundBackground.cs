using UnityEngine;

public class SoundBackground : MonoBehaviour {
	public AudioSource source;
	private bool checkPlay;
	private static SoundBackground current;
	void Awake(){
		// The first player survives scene loads, and a copy in a scene loaded again removes itself.
		if(current != null){
			Destroy(gameObject);
			return;
		}
		current = this;
		DontDestroyOnLoad(gameObject);
	}
	// Use this for initialization
	void Start () {
		if(PlayerPrefs.GetInt("Sound") == 0){
			source.Play();
		}
	}
	
	// Update is called once per frame
	void Update () {
		// Sound 0 resumes and 1 pauses. checkPlay keeps each call from repeating every frame.
		if(PlayerPrefs.GetInt("Sound") == 0 && !checkPlay){
			if(audio!=null){
				audio.Play();
			}
			checkPlay = true;
		}
		if(PlayerPrefs.GetInt("Sound") == 1 && checkPlay){
			if(audio!=null){
				audio.Pause();
			}
			checkPlay = false;
		}
	}
}
