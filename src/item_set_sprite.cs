/*
 * The receiving end of a carried item. When an Item_Carry with the same tag enters, this takes its
 * sprite, plays particle 0 here and destroys the carrier.
 */
using UnityEngine;

public class item_set_sprite : MonoBehaviour {

	SpriteRenderer render;

	public paraGlobal.ITEM_TAG tag;

	// Use this for initialization
	void Start () {
		render = GetComponent<SpriteRenderer> ();

	}

	void OnTriggerEnter2D(Collider2D coli){
		Item_Carry item = coli.gameObject.GetComponent<Item_Carry> ();
		if (item.getTag () == tag) {
			if (render == null) {
				render = GetComponent<SpriteRenderer>();		
			}

			render.sprite = item.getSprite();
			GM.current.getParticle(0,this.gameObject.transform.position);
			Destroy(coli.gameObject);
		}
	}

}
