/*
 * Clicking this object shows the matching item in Items_Choise_Container and passes the same tag
 * to Items_choiseMNG.
 */
using UnityEngine;

public class Item_choise : MonoBehaviour {

	public paraGlobal.ITEM_TAG tag;

	// Use this for initialization
	void Start () {
	
	}

	void OnMouseDown(){
		Items_Choise_Container.current.getItems (tag);
		Items_choiseMNG.current.getAni (tag);
	}
}
