/*
 * Holdable item that, on touching a collider with its own tag, restarts its maysay animation,
 * shows particle and plays AudioContainer clip 1. parti then runs at 3 seconds and finish at 6,
 * which swaps gui1 for gui2.
 */
using UnityEngine;

public class maysay : Holdable {
	public Animator anni;
	public Transform bungmeo;
	public GameObject particle;
	public GameObject gui1;
	public GameObject gui2;
	public override void Prepare(){}
	public override void StartHold(){}
	public override void Holding(){}
	public override void FinishHold(){
		HintController.current.hide();
	}
	public override void Moving(){}
	public override void End(){}
	void OnTriggerEnter2D(Collider2D coli){
		if(coli.gameObject.tag==this.gameObject.tag){
			anni.enabled = true;
			anni.Play("maysay", -1, 0f);
			particle.SetActive(true);
			// Each matching contact schedules both calls again, so repeated touches repeat the
			// sequence.
			Invoke("parti",3);
			Invoke("finish",6);
			AudioContainer.current.play (1);
		}
	}
	void parti(){
		GM.current.getParticle(1, bungmeo.position);
	}
	void finish(){
		GM.current.getParticle (2, bungmeo.position);
		AudioContainer.current.play (2);
		gui1.SetActive(false);
		gui2.SetActive(true);
	}
}
