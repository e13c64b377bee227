/*
 * A holdable sprayer. Holding it shows botxp and hints at daumeo, and touching a collider with the
 * same tag plays xitxp. RunWhenComplete then plays particle 1 at daumeo, starts the bantay clip on
 * anni_xoa and, three seconds later, hints at pos.
 */
using UnityEngine;
using Holoville.HOTween;
using Holoville.HOTween.Core;

public class keovao: Holdable {
	
	public override void Prepare(){
	}
	
	public override void StartHold(){
		botxp.SetActive (true);
		HintController.current.showHintOne (daumeo.position);
	}
	
	public override void Holding(){
		
	}
	
	public override void FinishHold(){
		HintController.current.hide ();
	}
	public Animator anni;
	public Animator anni_xoa;
	public Transform daumeo;
	public Transform pos;
	public GameObject botxp;

	
	public override void Moving(){
		
	}
	
	public override void End(){
		
	}

	void OnTriggerEnter2D(Collider2D coli){
		if (coli.gameObject.tag == this.gameObject.tag) {
			anni.enabled = true;
			anni.Play("xitxp",-1,0);
		}
	}


	public void RunWhenComplete(){
		GM.current.getParticle (1,daumeo.position);
		anni_xoa.enabled = true;
		anni_xoa.Play ("bantay",-1,0);
		Invoke ("run",3f);
	}


	void run(){
		HintController.current.showHintTwo (pos.position);
	}
}
