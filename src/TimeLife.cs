using UnityEngine;

public class TimeLife : MonoBehaviour {
	public float time;
	// Use this for initialization
	void Start () {
		// A time of 0 falls back to a 1.5-second lifetime before the object destroys itself.
		if(time==0){
			Invoke("Broken",1.5f);
		}else{
			Invoke("Broken",time);
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void Broken(){
		Destroy(this.gameObject);
	}
}
