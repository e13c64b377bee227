using UnityEngine;
using Holoville.HOTween;

/// <summary>
/// Singleton wrapper around HOTween; the first instance to start becomes current and later copies
/// destroy their whole GameObject.
/// </summary>
public class Tween : MonoBehaviour {

	public static Tween current;
	// Use this for initialization
	void Start () {
		if (current == null) {
			current = this;
		} else {
			Destroy (this.gameObject);		
		}
	}
	
	/// <summary>
	/// Tweens localScale to the given scale over one second.
	/// </summary>
	public void ScaleTo(Transform trans , Vector3 scale , EaseType type){
		TweenParms parms = new TweenParms ();
		parms.Prop("localScale",scale);
		parms.Ease (type);
		HOTween.To (trans, 1f, parms);
	}
}
