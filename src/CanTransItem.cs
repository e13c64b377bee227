/*
 * Base for sprites whose alpha changes while an object tagged colliderWithTag stays in their
 * trigger: XOA_MO lowers alpha to 0 and LAM_SANG raises it to 1. At the end it disables the
 * BoxCollider2D, sets clear and calls the subclass's Finish.
 */
using UnityEngine;

public abstract class CanTransItem : MonoBehaviour {

	public enum STYLE {XOA_MO, LAM_SANG};

	public STYLE style;
	public bool init = false;
	private SpriteRenderer render;
	private float alpha = 1.0f;
	
	public float time = 1;  
	private BoxCollider2D box; 

	public string colliderWithTag = string.Empty;
	
	private bool clear = false;

	void Start () {
		render = GetComponent<SpriteRenderer>();
		box = GetComponent<BoxCollider2D>();
		// Start sets the starting alpha only when init is true; otherwise the material keeps its
		// own colour.
		if (init == true) {
			if (style == STYLE.XOA_MO) {
				alpha = 1;
				render.material.color = new Color(1f, 1f, 1f, alpha);
			} else {
				alpha = 0;
				render.material.color = new Color(1f, 1f, 1f, alpha);			
			}
		}
		
	}

	public abstract void Finish();
	
	public void erase(float a) {
		if (style == STYLE.XOA_MO) {
			alpha -= a;
			if (alpha < 0)
				alpha = 0;
				
			render.material.color = new Color(1f, 1f, 1f, alpha);
			// Clamping makes exactly 0 reachable, so Finish runs; the disabled box stops further
			// trigger calls.
			if (alpha == 0) {
				clear = true;
				box.enabled = false;
				Finish();
			}
		} else {
			alpha += a;
			if (alpha > 1)
				alpha = 1;			
			render.material.color = new Color(1f, 1f, 1f, alpha);
			if (alpha == 1) {
				clear = true;
				box.enabled = false;
				Finish();
			}		
		}
	}

	void OnTriggerStay2D(Collider2D colliWith) {
		if (colliWith.gameObject.tag == colliderWithTag)
		{
			// time is the contact time in seconds for a full change, and a value of 0 or less
			// becomes 1. For example, time 2 at 60 fps adds about 0.0083 per frame.
			if (time <= 0)
				time = 1;
			erase(Time.deltaTime / time);
		}
	}
	
	public bool getClear() {
		return clear;
	}
	
}
