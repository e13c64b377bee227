using UnityEngine;

public class khanlau : MonoBehaviour {
	public Transform meo;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// Waits one second, then particle, sound and switch to tool 1.
	/// </summary>
	public void RunComple(){
		Invoke ("run",1f);
	}
	
	void run(){
		GM.current.getParticle (0, this.meo.position);
		AudioContainer.current.play (2);
		dungcu.current.getDungCu2 (1);
	}
}
