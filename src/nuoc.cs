/*
 * Moves the sprite's alpha 0.01 per frame, down while isShow is true and up while false, starting
 * transparent.
 */
using UnityEngine;

public class nuoc : MonoBehaviour {
	private SpriteRenderer render;
	/// <summary>
	/// Static, so xanuoc and khantam drive every nuoc at once.
	/// </summary>
	public static bool isShow=true;
	// Use this for initialization
	void Start () {
		render = GetComponent<SpriteRenderer>();
		Color color = render.material.color;
		color.a = 0;
		render.material.color = color;
	}
	// Update is called once per frame
	void Update () {
		if(isShow){
			Color color = render.material.color;
			// A full fade takes 100 frames, about 1.7 s at 60 fps.
			color.a=color.a-0.01f>=0?color.a-0.01f:0;
			render.material.color = color;
		}else if(!isShow){
			Color color = render.material.color;
			color.a=color.a+0.01f<=1?color.a+0.01f:1;
			render.material.color = color;
		}
	}
}
