/*
 * Holds the sprite and item tag of an item in flight. item_return_sprite sets them and
 * item_set_sprite reads them on arrival.
 */
using UnityEngine;

public class Item_Carry : MonoBehaviour {
		
	SpriteRenderer render;
	paraGlobal.ITEM_TAG tag;

	// Use this for initialization
	void Start () {
		render = GetComponent<SpriteRenderer> ();
	}
	
	public void setSprite(Sprite s){
		// The renderer is looked up here as well, because item_return_sprite calls setSprite right
		// after Instantiate, before Start has run.
		if (render == null) {
			render = GetComponent<SpriteRenderer>();		
		}
		render.sprite = s;
	}

	public Sprite getSprite(){
		if (render == null) {
			render = GetComponent<SpriteRenderer>();		
		}
		return render.sprite;
	}
	
	public void setTag(paraGlobal.ITEM_TAG t){
		tag = t;
	}
	
	public paraGlobal.ITEM_TAG getTag(){
		return tag;
	}

}
