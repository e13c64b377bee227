using UnityEngine;

public class bt_xoakem : MonoBehaviour {

	public Transform meo;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Particle at the pet, switches to tool 4, plays sound 2.
	/// </summary>
	public void RunComple(){
		GM.current.getParticle (0,meo.position);
		dungcu.current.getDungCu2 (4);
		AudioContainer.current.play (2);
	}
}
