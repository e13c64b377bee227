using UnityEngine;
using Holoville.HOTween;

/// <summary>
/// Drag of a tool or item: it follows the pointer while held and goes back to where it started when
/// released, calling End once it is back.
/// </summary>
public abstract class Holdable : MonoBehaviour {

	Vector3 start;
	bool hold = false;

	public abstract void Prepare();
	public abstract void StartHold();
	public abstract void Holding();
	public abstract void FinishHold();
	public abstract void Moving();
	public abstract void End();

	void Start () {
		start = transform.position;
		Prepare ();
	}

	void Update () {
		if (hold) {
			Holding ();
		}
	}

	void OnMouseDown(){
		hold = true;
		StartHold ();
	}

	void OnMouseDrag(){
		Vector3 pos = Camera.main.ScreenToWorldPoint (Input.mousePosition);
		transform.position = new Vector3 (pos.x, pos.y, transform.position.z);
		Moving ();
	}

	void OnMouseUp(){
		hold = false;
		FinishHold ();
		HOTween.To (transform, 0.5f, new TweenParms ().Prop ("position", start).Ease (EaseType.EaseInOutBack).OnComplete (End));
	}
}
