/*
 * A shared menu that slides in through MoveIn and then reveals its stars one by one.
 */
using UnityEngine;

public class menuBase : MonoBehaviour {
	//scene menu
	public static menuBase current;
	public GameObject[] star;
	public Sprite[] sprite;
	public SpriteRenderer render;
	MoveIn move;

	int nstar = 0;
	int currentStar = 0;
	public GameObject bg;

	void Start () {
		move = GetComponent<MoveIn> ();
		if (current == null) {
			current = this;	
		} else {
			Destroy (this.gameObject);
		}
		getMenu ();
	}
	public void getMenu (){
		bg.SetActive (true);
		currentStar = 0;
		nstar = 3;
		move.StartAnimationIn ();
		if (nstar == 0) {
			render.sprite = sprite [0];
		}
		// With nstar fixed at 3, stars 0, 1 and 2 appear at 1, 1.5 and 2 seconds, so star needs at
		// least three entries.
		Invoke ("showStar" , 1);
	}
	
	public void showStar(){
		// Stops rescheduling once currentStar reaches nstar.
		if (currentStar < nstar) {
			star [currentStar].SetActive(true);
			currentStar ++;
			Invoke("showStar",0.5f);
		}
	}
	
	public void animationIn(){
		move.StartAnimationIn ();
	}
	
	public void animationOut(){
		move.StartAnimationOut ();
	}
}
