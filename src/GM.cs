using UnityEngine;

/// <summary>
/// Singleton that puts copies of its particle objects into the scene while particles are enabled.
/// </summary>
public class GM : MonoBehaviour {

	public static GM current;
	public GameObject[] particle;

	// Use this for initialization
	void Start () {
		if (current == null) {
			current = this;
		} else {
			Destroy(this.gameObject);
		}
	}

	public void getParticle(int id, Vector3 pos){
		if (paraGlobal.EnableParticle) {
			Instantiate (particle [id], pos, Quaternion.identity);
		}
	}
}
