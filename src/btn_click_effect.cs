using UnityEngine;

/// <summary>
/// Button that shrinks while pressed and calls OnClicked when released over it.
/// </summary>
public class btn_click_effect : MonoBehaviour {

	Vector3 scale;

	void Awake () {
		scale = transform.localScale;
	}

	void OnMouseDown(){
		transform.localScale = scale * 0.9f;
	}

	void OnMouseUp(){
		transform.localScale = scale;
	}

	void OnMouseUpAsButton(){
		OnClicked ();
	}

	public virtual void OnClicked(){
	}
}
