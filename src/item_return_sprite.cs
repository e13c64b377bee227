/*
 * Clicking spawns the carry prefab here and gives it this tag and a sprite. BigHero then tweens it
 * to the slot for that tag.
 */
using UnityEngine;

public class item_return_sprite : MonoBehaviour {


	SpriteRenderer render;

	public GameObject carry;
	public paraGlobal.ITEM_TAG tag;
	public Sprite sp_carry;
	// Use this for initialization
	void Start () {
		render = GetComponent<SpriteRenderer> ();
	}

	void OnMouseDown(){
		sendCarry ();
	}
	
	public void sendCarry(){
		if (render == null) {
			render = GetComponent<SpriteRenderer>();		
		}
		GameObject obj = (GameObject)Instantiate(carry, this.transform.position, Quaternion.identity);
		Item_Carry item = obj.GetComponent<Item_Carry>();
		item.setTag (tag);
		// When sp_carry is set, it overrides the shown sprite, so the flying copy can look
		// different from this object.
		if (sp_carry == null) {
			item.setSprite(render.sprite);			
		}else {
			item.setSprite(sp_carry);		
		}

		BigHero.current.sendTo (obj.transform, tag);
	}
}
