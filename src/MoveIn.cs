using UnityEngine;
using Holoville.HOTween;

/// <summary>
/// Slides its object in from off screen (offset away from its place) to its place, and back out.
/// </summary>
public class MoveIn : MonoBehaviour {

	public Vector3 offset = new Vector3 (0, 10, 0);
	Vector3 place;

	void Awake () {
		place = transform.localPosition;
	}

	public void StartAnimationIn(){
		transform.localPosition = place + offset;
		HOTween.To (transform, 1f, new TweenParms ().Prop ("localPosition", place).Ease (EaseType.EaseOutBounce));
	}

	public void StartAnimationOut(){
		HOTween.To (transform, 1f, new TweenParms ().Prop ("localPosition", place + offset).Ease (EaseType.EaseInOutBack));
	}
}
