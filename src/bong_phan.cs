using UnityEngine;

public class bong_phan : MonoBehaviour {


	public Transform meo;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// Plays particle 0 at the pet, hands over to tool 2 and plays sound 2.
	/// </summary>
	public void RunCompleBong(){
		GM.current.getParticle (0,meo.position);
		dungcu.current.getDungCu2 (2);
		AudioContainer.current.play (2);
	}
}
