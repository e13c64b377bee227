/*
 * Tracks the items still to be sorted into the green box and drives the hints. Every five seconds
 * it points at the first still-active item, unless a hint is already showing. Once all items are
 * inactive, it reveals ob one second later.
 */
using UnityEngine;

public class boxContainer : MonoBehaviour {

	public Transform greenbox;
	public GameObject[] items;
	public static boxContainer current;
	public GameObject ob;
	public Transform vitri;

	// Use this for initialization
	void Start () {
		if (current == null) {
			current = this;
		} else {
			Destroy(this.gameObject);		
		}

		Invoke ("showhint",5f);
	}

	/// <summary>
	/// greenbox calls this after it deactivates the dropped item, so that item already counts as
	/// cleared. An empty array counts as full.
	/// </summary>
	public bool CheckFull(){
		for (int i = 0; i < items.Length; i++) {
			if(items[i].activeSelf)return false;
		}
		this.Invoke ("OK", 1f);
		full = true;
		return true;
	}
	bool full = false;

	public void OK(){
			HintController.current.showHintOne(vitri.position);
			ob.SetActive(true);
			ob.collider2D.enabled = false;
	}
	
	public void hintGreenbox(){
		HintController.current.showHintOne (greenbox.position);
	}

	public void showhint(){
		if (!HintController.current.isShow ()) {
				for (int k=0; k<items.Length; k++) {
						if (items [k].activeSelf) {
							HintController.current.showHintOne (items [k].transform.position);
								break;
						}		
				}	
		}
		// Reschedules itself, so the check repeats every five seconds for as long as this object
		// lives.
		Invoke ("showhint",5f);
	}
}
