/*
 * Exit confirmation button: hovering scales it to 1.2, and releasing over it quits when yes is
 * set, else hides the dialog.
 */
using UnityEngine;

public class YesNoController : MonoBehaviour {
	public bool yes;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnMouseEnter(){
		this.transform.localScale = new Vector3(1.2f,1.2f,1);
	}
	
	void OnMouseExit(){
		this.transform.localScale = Vector3.one;
	}
	
	void OnMouseUpAsButton(){
		if(yes){
			Yes();
		}else{
			No();
		}
		this.transform.localScale = Vector3.one;
	}
	
	void Yes(){
		Application.Quit();
	}
	
	void No(){
		// The dialog root is taken to be the button's grandparent.
		this.transform.parent.parent.gameObject.SetActive(false);
	}
}
