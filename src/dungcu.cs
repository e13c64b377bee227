/*
 * Enables one tool collider at a time and hints at that tool's position. getDungCu uses the first
 * hint style, getDungCu2 the third, and init selects tool 0.
 */
using UnityEngine;

public class dungcu : MonoBehaviour {

	public BoxCollider2D[] coli;

	public static dungcu current;
	// Use this for initialization
	void Start () {
		if (current == null) {
			current = this;
		} else {
			Destroy(this.gameObject);		
		}
	}
	
	public void init(){
		getDungCu (0);
	}

	public Transform[] pos;
	public void getDungCu(int id){
		// pos is indexed only at id, so it needs more than id entries. An id outside coli disables
		// every collider and shows no hint.
		for (int i=0; i<coli.Length; i++) {
			if(i==id){
				HintController.current.showHintOne(pos[i].position);
				coli[i].enabled = true;
			}else {
				coli[i].enabled = false;
			}		
		}
	}

	public void getDungCu2(int id){
		
		for (int i=0; i<coli.Length; i++) {
			if(i==id){
				HintController.current.showHintThree(pos[i].position);
				coli[i].enabled = true;
			}else {
				coli[i].enabled = false;
			}		
		}
	}

	// Update is called once per frame
	void Update () {
	
	}
}
