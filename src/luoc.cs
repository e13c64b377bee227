using UnityEngine;

public class luoc : MonoBehaviour {
	public Transform meo;
	public GameObject gui1;
	public GameObject gui2;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Two seconds after this call, gui1 is swapped for gui2, with a particle and a sound.
	/// </summary>
	public void RunComple(){
		Invoke("next", 2);
	}
	void next(){
		GM.current.getParticle(1, this.meo.position);
		gui1.SetActive(false);
		gui2.SetActive(true);
		AudioContainer.current.play (2);
	}
}
