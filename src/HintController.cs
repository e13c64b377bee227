using UnityEngine;

/// <summary>
/// Hint pointer with three styles; at most one of them shows at a time.
/// </summary>
public class HintController : MonoBehaviour {

	public static HintController current;
	public GameObject[] hint;

	// Use this for initialization
	void Start () {
		if (current == null) {
			current = this;
		} else {
			Destroy(this.gameObject);
		}
	}

	public void showHintOne(Vector3 pos){
		showHint (0, pos);
	}

	public void showHintTwo(Vector3 pos){
		showHint (1, pos);
	}

	public void showHintThree(Vector3 pos){
		showHint (2, pos);
	}

	void showHint(int i, Vector3 pos){
		hide ();
		hint [i].transform.position = pos;
		hint [i].SetActive (true);
	}

	public void hide(){
		for (int i = 0; i < hint.Length; i++) {
			hint[i].SetActive(false);
		}
	}

	public bool isShow(){
		for (int i = 0; i < hint.Length; i++) {
			if(hint[i].activeSelf)return true;
		}
		return false;
	}
}
