/*
 * Holdable item: holding shows a hint at bungmeo, and touching a same-tagged collider restarts
 * xoaxp and calls dungcu.current.getDungCu(2) two seconds later.
 */
using UnityEngine;

public class xp_banh : Holdable {
	public Animator anni;
	public Transform bungmeo;
	public override void Prepare(){}
	public override void StartHold(){
		HintController.current.showHintOne(bungmeo.position);
	}
	public override void Holding(){}
	public override void FinishHold(){
		HintController.current.hide();
	}
	public override void Moving(){}
	public override void End(){}
	void OnTriggerEnter2D(Collider2D coli){
		if(coli.gameObject.tag==this.gameObject.tag){
			anni.enabled = true;
			anni.Play("xoaxp", -1, 0f);
			Invoke("bongtam",2);
		}
	}
	void bongtam(){
		dungcu.current.getDungCu(2);
	}
}
