/*
 * Mutes or unmutes all audio through AudioListener.volume, shows soundoff while muted and saves
 * the choice in PlayerPrefs under "Sound".
 */
using UnityEngine;

public class btn_sound : MonoBehaviour {
    public GameObject soundoff;
	// Use this for initialization
	void Start () {
        // A stored 0 means sound on and 1 means off. A missing key reads as 0, so the first run
        // has sound on.
        paraGlobal.sound = PlayerPrefs.GetInt("Sound") == 0;
        if (!paraGlobal.sound)
        {
            soundoff.SetActive(true);
            AudioListener.volume = 0.0f;

        }
        else
        {
            AudioListener.volume = 1;
            soundoff.SetActive(false);

        }
	}
	
	void OnMouseDown() {
        if (!paraGlobal.sound)
        {
            paraGlobal.sound = true;
            soundoff.SetActive(false);
            AudioListener.volume = 1;
        }
        else {
            paraGlobal.sound = false;
            soundoff.SetActive(true);
            AudioListener.volume = 0.0f;
           

        }
        // Saved on every click with the same 0-on, 1-off encoding that Start reads.
        PlayerPrefs.SetInt("Sound", paraGlobal.sound ? 0 : 1);
	}
}
