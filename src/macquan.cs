using UnityEngine;

public class macquan : MonoBehaviour {
	public Transform meo;
	// Use this for initialization
	void Start () {
		// RunComple runs once, two seconds after Start.
		Invoke("RunComple", 2);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void RunComple(){
		GM.current.getParticle(0, this.meo.position);
		dungcu.current.getDungCu2(3);
		AudioContainer.current.play (2);
	}
}
