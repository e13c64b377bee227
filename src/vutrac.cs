using UnityEngine;

public class vutrac : MonoBehaviour {
	public SpriteRenderer render;
	// Use this for initialization
	void Start () {
	
	}
	
	/// <summary>
	/// Sets the sprite on the assigned renderer, which need not be on this object.
	/// </summary>
	public void setSprite(Sprite s){
		render.sprite = s;
	}
}
