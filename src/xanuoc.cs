/*
 * Start shows a hint at pos and sets paraGlobal.enableVoiHoasen. Each tap while that flag is set
 * hides the hint, clears the flag and sets nuoc.isShow false after 1 second. It then calls
 * dungcu.current.getDungCu with 0, 1, then 3 after 3 seconds.
 */
using UnityEngine;

public class xanuoc : MonoBehaviour {
	private int check;
	public Transform pos;
	// Use this for initialization
	void Start () {
		HintController.current.showHintTwo (pos.position);
		paraGlobal.enableVoiHoasen=true;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnMouseDown(){
		if(paraGlobal.enableVoiHoasen){
			HintController.current.hide();	
			GM.current.getParticle(0, this.transform.position);
			Invoke("shownuoc",1);
			if(check==0){
				Invoke("daugoi",3);
				check =1;
				AudioContainer.current.play(0);	
			}else if(check==1){
				Invoke("xaphong",3);
				check =2;
				AudioContainer.current.play(0);	
			}else if(check==2){
				Invoke("khantam",3);
				check =3;
				AudioContainer.current.play(0);	
			}
			// Later taps wait for the flag to be set again; once check reaches 3, only the
			// particle and fade run.
			paraGlobal.enableVoiHoasen = false;
		}
	}
	void shownuoc(){
		nuoc.isShow = false;
	}
	void daugoi(){
		dungcu.current.getDungCu(0);
	}
	void xaphong(){
		dungcu.current.getDungCu(1);
	}
	void khantam(){
		dungcu.current.getDungCu(3);
	}
}
