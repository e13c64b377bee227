using UnityEngine;
using System.Collections.Generic;

public class ObjectPool : MonoBehaviour {

	public static ObjectPool current;
	List<GameObject> pool = new List<GameObject>();

	// Use this for initialization
	void Start () {
		if (current == null) {
			current = this;
		} else {
			Destroy(this.gameObject);
		}
	}

	/// <summary>
	/// Takes the object out of play and keeps it in the pool.
	/// </summary>
	public void PoolObject(GameObject obj){
		obj.SetActive (false);
		pool.Add (obj);
	}
}
