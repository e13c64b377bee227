/*
 * A shared singleton. getAni maps a tag to a scene index, and getItems starts the anima coroutine,
 * which waits a quarter of a second.
 */
using UnityEngine;
using System.Collections;

public class Items_choiseMNG : MonoBehaviour {
	
	public static Items_choiseMNG current;
	public paraGlobal.SCENE scene;
	// Use this for initialization
	void Start () {
		if (current == null) {
			current = this;
		} else {
			Destroy(this.gameObject);		
		}
	}
	public void getAni(paraGlobal.ITEM_TAG tag){
		int n = paraGlobal.getID (scene, tag);
	}

	public void getItems(){
		StartCoroutine ("anima");
	}
	
	IEnumerator anima(){
		yield return new WaitForSeconds (0.25f);
	}
}
