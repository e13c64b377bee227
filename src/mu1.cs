using UnityEngine;

public class mu1 : MonoBehaviour {
	public GameObject ob1;
	public GameObject ob2;
	public Transform star;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnTriggerEnter2D(Collider2D coli){
		if(coli.gameObject.tag==this.gameObject.tag){
			ob1.SetActive(true);
			ob2.SetActive (false);
			HintController.current.hide ();
			// GM4.dem is static and shared. Every same-tag contact adds one, including repeat
			// contacts.
			GM4.dem++;
			GM.current.getParticle(1, star.position);
			AudioContainer.current.play (2);
		}
	}
}
