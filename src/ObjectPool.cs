using UnityEngine;

public class ObjectPool : MonoBehaviour {

	public static ObjectPool current;

	// Use this for initialization
	void Start () {
		if (current == null) {
			current = this;
		} else {
			Destroy(this.gameObject);
		}
	}

	/// <summary>
	/// Takes the object out of play.
	/// </summary>
	public void PoolObject(GameObject obj){
		obj.SetActive (false);
	}
}
