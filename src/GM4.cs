using UnityEngine;

/// <summary>
/// Swaps gui1 for gui2 once dem reaches exactly 8.
/// </summary>
public class GM4 : MonoBehaviour {

	public GameObject gui1;
	public GameObject gui2;
	public Transform star;
	public static int dem = 0;

	// Use this for initialization
	void Start () {
		dem = 0;
	}
	
	// Update is called once per frame
	void Update () {
		// A new 5 s Invoke is queued every frame, so next keeps running about 5 s after each
		// frame.
		Invoke ("next", 5f);
	}
	void next()
	{
		if (dem == 8) {
			gui1.SetActive(false);
			gui2.SetActive(true);
		}
	}


}
