/*
 * A draggable item for the green box. Prepare caches its own sprite unless one was assigned, and
 * greenbox reads it through getSprite to texture the falling copy. Holding the item hints at the
 * box.
 */
using UnityEngine;

public class greenitem : Holdable{

	public Sprite sprite_to_return;
	public override void Prepare(){
		if(sprite_to_return == null){
			sprite_to_return = GetComponent<SpriteRenderer>().sprite;
		}
	}

	public override void StartHold(){
		boxContainer.current.hintGreenbox ();
	}

	public override void Holding(){

	}

	public override void FinishHold(){
		HintController.current.hide ();
	}



	public override void Moving(){

	}

	public override void End(){

	}

	public Sprite getSprite(){
		return sprite_to_return;
	}

}
