/*
 * When an object with the same tag enters its trigger, shows ob, hides quanao and plays particle 0
 * at star. Two seconds later it plays particle 1, swaps gui1 for gui2 and plays sound 2.
 */
using UnityEngine;

public class gioquanao : MonoBehaviour {

	public GameObject quanao;
	public GameObject ob;
	public Transform star;
	public GameObject gui1;
	public GameObject gui2;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter2D(Collider2D coli){
		if (coli.gameObject.tag == this.gameObject.tag) {
			ob.SetActive(true);
			quanao.SetActive(false);
			GM.current.getParticle(0,star.position);
			Invoke ("next", 2f);
		}
	}
	void next()
	{
		GM.current.getParticle(1,star.position);
		gui1.SetActive (false);
		gui2.SetActive (true);
		AudioContainer.current.play (2);
	}
}
