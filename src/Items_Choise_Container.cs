/*
 * A single shared container that keeps just one of its items active. That item is chosen by
 * mapping the scene and tag through paraGlobal.getID.
 */
using UnityEngine;

public class Items_Choise_Container : MonoBehaviour {
	
	public static Items_Choise_Container current;
	public GameObject[] items;
	
	public paraGlobal.SCENE scene;
	
	// Use this for initialization
	void Start () {
		if (current == null) {
			current = this;
		} else {
			Destroy(this.gameObject);		
		}
	}
	
	
	public void getItems(paraGlobal.ITEM_TAG tag){
		int n = paraGlobal.getID (scene, tag);
		// If the mapped index is past the end of the array, every item ends up inactive.
		for (int i = 0; i < items.Length; i++) {
			if(i != n ){
				items[i].SetActive(false);
			}else {
				items[i].SetActive(true);
			}
		}
	}
}
