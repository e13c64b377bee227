/*
 * Moves a carried item to its matching slot. sendTo maps the scene and item tag to an index into
 * alice_items, then tweens the given transform's world position to that slot over one second with
 * the configured ease.
 */
using UnityEngine;
using Holoville.HOTween;
using Holoville.HOTween.Core;

public class BigHero : MonoBehaviour {

	public paraGlobal.SCENE scene;
	public static BigHero current;
	//provide alice position
	public Transform[] alice_items;
	public EaseType type = EaseType.EaseInOutBack;
	
	// Use this for initialization
	void Start () {
		// Keeps the first instance as the shared current; any later copy destroys its whole
		// GameObject.
		if (current == null) {
			current = this;
		} else {
			Destroy(this.gameObject);
		}
	}
	
	public void sendTo(Transform victim ,paraGlobal.ITEM_TAG tag){
		
		int i = paraGlobal.getID (scene, tag);
		Vector3 pos = alice_items [i].position;
		
		TweenParms param = new TweenParms ();
		param.Prop("position",pos);
		param.Ease (type);
		param.OnComplete (new TweenDelegate.TweenCallback (sendComplete));
		HOTween.To (victim, 1f, param);
		Debug.Log (pos);
	}//end sendTo item
	
	void sendComplete(){
	}
}
