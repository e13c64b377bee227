/*
 * Holdable item that shows a hint at bungmeo while held. On touching a collider with its own tag
 * it restarts the khantam animation and sets nuoc.isShow, so the water fades out. Four seconds
 * later it calls GM.current.getParticle and dungcu.current.getDungCu(4).
 */
using UnityEngine;

public class khantam : Holdable {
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
			nuoc.isShow = true;
			anni.Play("khantam", -1, 0f);
			Invoke("maysay",4);
		}
	}
	void maysay(){
		GM.current.getParticle(1, bungmeo.position);
		dungcu.current.getDungCu(4);
	}
}
