/*
 * Controls the ad banner. showAd hides the banner and the other object, then shows both again. The
 * first four calls across the run wait one second before showing them; later calls show them at
 * once.
 */
using UnityEngine;
using System.Collections;

public class Gamemanag : MonoBehaviour {

	public static Gamemanag current;
	public bool showAdmob = true;

	public GameObject next;
	public GameObject other;

	// Use this for initialization
	void Start () {
		if (next != null) {
			next.SetActive (true);
		}
	}
	
	public void showAd(){
		Admob.hideBanner ();
		if (other != null) {
			other.SetActive (false);		
		}
		// NADMOB is static, so it counts across scenes. It is raised as soon as the coroutine
		// starts, so calls one to four take the delayed path and every call from the fifth on does
		// not.
		if (paraGlobal.NADMOB < 4) {
			StartCoroutine ("showadmob");
		} else {
			Admob.showBanner();
			if(other != null){
				other.SetActive (true);		
			}
		}
	}

	IEnumerator showadmob(){
		paraGlobal.NADMOB++;
		yield return new WaitForSeconds (1f);
		Admob.showBanner();
		if(other != null){
			other.SetActive (true);
		}
	}

	// Update is called once per frame
	void Update () {
		if (Input.GetKey (KeyCode.Escape)) {
						
		}
	}

	
}
