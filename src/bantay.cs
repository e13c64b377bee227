using UnityEngine;

public class bantay : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Starts the water fade-in, then re-enables the shower tool 3 s later.
	/// </summary>
	public void RunBotXP(){
		Giotnuoc.isModan = false;
		Invoke ("run",3f);
	}

	void run(){
		paraGlobal.enableVoiHoasen = true;
	}
}
