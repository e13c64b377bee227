using UnityEngine;

/// <summary>
/// Fades the sprite alpha by 0.01 per frame toward 0 while isModan is true, toward 1 otherwise.
/// </summary>
public class Giotnuoc : MonoBehaviour {

	// Use this for initialization
	public static bool isModan = true;
	SpriteRenderer render;
	void Start () {
		render = GetComponent<SpriteRenderer> ();
		// Starts fully transparent; at 60 fps a full fade-in takes about 100 frames.
		Color f = render.material.color;
		f.a = 0f;
		render.material.color = f;
	}
	
	// Update is called once per frame
	void Update () {
		if (isModan) {
			Color f = render.material.color;
			f.a = (f.a - 0.01f >= 0)? f.a - 0.01f : 0f;
			render.material.color = f;
		} else if(!isModan) {
			Color f = render.material.color;
			f.a = (f.a + 0.01f <= 1)? f.a + 0.01f : 1f;
			render.material.color = f ;
		}
	}
}
