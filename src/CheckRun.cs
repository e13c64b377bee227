using UnityEngine;

public class CheckRun : MonoBehaviour {
	public GameObject intro;
	// Use this for initialization
	void Start () {
		// A nonzero CheckTermsOfUse hides intro. Otherwise this object hides and intro shows.
		if(PlayerPrefs.GetInt("CheckTermsOfUse",0)!=0){
			this.intro.SetActive(false);
		}else{
			this.gameObject.SetActive(false);
			this.intro.SetActive(true);
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
