/*
 * Swaps its sprite by index. show selects entry 1, so sprite needs at least two entries.
 */
using UnityEngine;

public class starShow : MonoBehaviour {
	//scene menu
	SpriteRenderer render;
	public Sprite[] sprite;
	void Start () {
		render = GetComponent<SpriteRenderer> ();
	}
	
	public void setSprite(int i){
		render.sprite= sprite [i];
	}
	
	public void show(){
		setSprite (1);
	}
}
