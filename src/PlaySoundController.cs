/*
 * Plays an AudioSource, either at once through Play or once after a delay. Setting isNowPlay makes
 * Update add up frame time until it reaches time, then play. Nothing plays while the Sound
 * preference is nonzero.
 */
using UnityEngine;

public class PlaySoundController : MonoBehaviour {
	public AudioSource source;
	public bool isNowPlay;
	public float time;
	private float sec;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if(isNowPlay){
			sec+=Time.deltaTime;
			if(sec>=time){
				if(PlayerPrefs.GetInt("Sound") == 0){
					source.Play();
				}
				// sec is never reset, so arming isNowPlay again makes it play on the next frame.
				isNowPlay = false;
			}
		}
	}
	
	public void Play(){
		if(PlayerPrefs.GetInt("Sound") == 0){
			source.Play();
		}
	}
	
	public void Stop(){
		if(PlayerPrefs.GetInt("Sound") == 0){
			source.Stop();
		}
	}
}
