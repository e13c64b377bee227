/*
 * Fades this sprite's material alpha by 0.01 per frame, starting fully transparent. It fades
 * toward zero while the shared static isModan is true and toward one while it is false.
 */
using UnityEngine;

public class Giotnuoc : MonoBehaviour {

	// Use this for initialization
	public static bool isModan = true;
	SpriteRenderer render;
	void Start () {
		render = GetComponent<SpriteRenderer> ();
		Color color = render.material.color;
		color.a = 0f;
		render.material.color = color;
	}
	
	// Update is called once per frame
	void Update () {
		if (isModan) {
			Color color = render.material.color;
			// Alpha is clamped to the 0–1 range, so a full fade from 1 to 0 takes 100 frames.
			color.a = (color.a - 0.01f >= 0)? color.a - 0.01f : 0f;
			render.material.color = color;
		} else if(!isModan) {
			Color color = render.material.color;
			color.a = (color.a + 0.01f <= 1)? color.a + 0.01f : 1f;
			render.material.color = color ;
		}
	}
}
