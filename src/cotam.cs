/*
 * A holdable tool. Picking it up swaps botxp1 in for botxp2 and hints at bungmeo, and dropping it
 * clears the hint.
 */
using UnityEngine;
using Holoville.HOTween;
using Holoville.HOTween.Core;

public class cotam: Holdable {
	
	public Animator anni;
	public Transform bungmeo;
	public Transform pos;
	public GameObject botxp1;
	public GameObject botxp2;
	
	public override void Prepare(){

	}
	
	public override void StartHold(){
		botxp1.SetActive (true);
		botxp2.SetActive (false);
		HintController.current.showHintOne (bungmeo.position);
	}
	
	public override void Holding(){
		
	}
	
	public override void FinishHold(){
		HintController.current.hide ();
	}
	
	

	public override void Moving(){
		
	}
	
	public override void End(){
		
	}

	/// <summary>
	/// On touching a collider with the same tag, plays the bongtam clip and sets Giotnuoc.isModan
	/// false so the water sprites fade in. Two seconds later it turns on enableVoiHoasen and hints
	/// at pos.
	/// </summary>
	void OnTriggerEnter2D(Collider2D coli){
		if (coli.gameObject.tag == this.gameObject.tag) {
				anni.enabled = true;
			Giotnuoc.isModan = false;
				anni.Play("bongtam",-1,0);
				this.Invoke("xanuoc",2f);
		}
	}
	void xanuoc(){
		paraGlobal.enableVoiHoasen = true;
		HintController.current.showHintTwo(pos.position);
	}
}
