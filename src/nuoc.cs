using UnityEngine;

public class nuoc : MonoBehaviour {
	private SpriteRenderer render;
	/// <summary>
	/// Shared by all instances. True fades the alpha down and false fades it up.
	/// </summary>
	public static bool isShow=true;
	// Use this for initialization
	void Start () {
		render = GetComponent<SpriteRenderer>();
		Color _myColor = render.material.color;
		_myColor.a = 0;
		render.material.color = _myColor;
	}
	// Update is called once per frame
	void Update () {
		if(isShow){
			Color _myColor = render.material.color;
			// The alpha moves 0.01 per frame and is clamped to 0..1, so a full fade takes 100
			// frames.
			_myColor.a=_myColor.a-0.01f>=0?_myColor.a-0.01f:0;
			render.material.color = _myColor;
		}else if(!isShow){
			Color _myColor = render.material.color;
			_myColor.a=_myColor.a+0.01f<=1?_myColor.a+0.01f:1;
			render.material.color = _myColor;
		}
	}
}
