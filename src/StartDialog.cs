/*
 * Bounces a dialog in and pauses the game while it shows. The first Update after check is cleared
 * calls Move, which hides the banner if checkbanner is set, zeroes time scale and audio, and
 * tweens sub to zero. OnDisable undoes all of this.
 */
using UnityEngine;
using Holoville.HOTween;

public class StartDialog : MonoBehaviour {
	public GameObject sub;
	/// <summary>
	/// Static, so it is shared by every StartDialog and only one moves until an OnDisable clears
	/// it.
	/// </summary>
	private static bool check;
	public GameObject yes, no;
	public bool checkbanner;
	public GameObject checkShow; 
	// Use this for initialization
	void Start () {	}
	// Update is called once per frame
	void Update () {
		if(!check){
			check = true;
			Move();
		}
	}
	
	void OnDisable(){
		sub.transform.localPosition = new Vector3(0,5,0);
		check = false;
		Time.timeScale = 1;
		AudioListener.pause = false;
		if(checkbanner){
			if(checkShow == null || !checkShow.activeSelf){
				Admob.showBanner();
			}
		}
	}
	
	
	void Move(){
		if(checkbanner){	
			Admob.hideBanner();
		}
		Time.timeScale = 0;
		AudioListener.pause = true;
		// Unscaled updates are needed because time scale was just set to 0, so a scaled tween
		// would never advance.
		TweenParms parms = new TweenParms().Prop("localPosition", Vector3.zero).Ease(EaseType.EaseOutBounce).UpdateType(UpdateType.TimeScaleIndependentUpdate);
        HOTween.To(sub.transform, 1f, parms).ApplyCallback(CallbackType.OnComplete, EnableBox);
	}
	
	void EnableBox(){
	}
}
