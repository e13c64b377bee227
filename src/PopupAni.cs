using UnityEngine;
using Holoville.HOTween;

/// <summary>
/// Popup that shrinks away and is hidden when that ends, at its own scale again for the next show.
/// </summary>
public class PopupAni : MonoBehaviour {

	Vector3 scale;

	public void AnimationOut(){
		scale = transform.localScale;
		HOTween.To (transform, 0.5f, new TweenParms ().Prop ("localScale", Vector3.zero).Ease (EaseType.EaseInOutBack).OnComplete (hide));
	}

	void hide(){
		gameObject.SetActive (false);
		transform.localScale = scale;
	}
}
