/*
 * A holdable whose drag callbacks do nothing. complete finishes the step: it enables ob's 2D
 * collider, swaps on for off and shows cua1 in place of cua2.
 */
using UnityEngine;
using Holoville.HOTween;
using Holoville.HOTween.Core;

public class giatxong: Holdable {
	
	public GameObject on;
	public GameObject off;
	public GameObject cua1;
	public GameObject cua2;

	public GameObject ob;
	
	public override void Prepare(){
	}
	
	public override void StartHold(){
	}
	
	public override void Holding(){
		
	}
	
	public override void FinishHold(){
	}
	

	
	public override void Moving(){
		
	}
	
	public override void End(){
		
	}
	public void complete()
	{
		ob.collider2D.enabled = true;
		on.SetActive (false);
		off.SetActive (true);
		cua1.SetActive (true);
		cua2.SetActive (false);
	}
}
