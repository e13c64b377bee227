/*
 * Accepts objects tagged greenitem. It opens the lid, deactivates the item and lets boxContainer
 * check completion. It then spawns a falling copy textured with the item's sprite, plays the
 * reward and closes the lid.
 */
using UnityEngine;

public class greenbox : MonoBehaviour {

	public GameObject star;
	public GameObject rac;
	public GameObject cua1;
	public GameObject cua2;

	public Transform vitri;

	void OnTriggerEnter2D(Collider2D colli){
		if (colli.gameObject.tag == "greenitem") {
			HintController.current.hide ();
			cua1.SetActive(true);
			cua2.SetActive(false);
			colli.gameObject.SetActive(false);
			// This must follow the SetActive(false) above, so the dropped item is not counted as
			// remaining.
			boxContainer.current.CheckFull ();
			GameObject copy =  (GameObject) Instantiate(rac,transform.position,Quaternion.identity);
			greenitem item =   colli.gameObject.GetComponent<greenitem>();
			vutrac falling = copy.GetComponent<vutrac>();
			falling.setSprite(item.getSprite());
			// Timing: the star and particle appear 0.7 s after the drop, and the lid closes at 1.2
			// s.
			Invoke ("getRac",0.7f);
		}
	}

	public void getRac(){
		Instantiate (star, transform.position, Quaternion.identity);
		Invoke ("dongcua",0.5f);
		GM.current.getParticle(1,vitri.position);
		AudioContainer.current.play (2);
	}

	void dongcua(){
		cua1.SetActive(false);
		cua2.SetActive(true);
	}

}
