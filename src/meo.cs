/*
 * One second after Start calls dungcu.current.getDungCu2(0); each same-tagged collider's ItemCarry
 * id picks which ob entry to show and which animation to restart.
 */
using UnityEngine;

public class meo : MonoBehaviour {
	public Animator[] anni;
	public GameObject[] ob;
	// Use this for initialization
	void Start () {
		Invoke("run",1);
	}
	void run(){
		dungcu.current.getDungCu2(0);
	}
	// Update is called once per frame
	void Update () {
	
	}
	void OnTriggerEnter2D(Collider2D coli){
		if(coli.gameObject.tag==this.gameObject.tag){
			// The collider must carry ItemCarry; otherwise item is null and getId throws.
			ItemCarry item= coli.gameObject.GetComponent<ItemCarry>();
			HintController.current.hide ();
			if(item.getId()==0){
				ob[0].SetActive(true);
				anni[0].enabled = true;
				anni[0].Play("khanlau", -1, 0f);
			}else if (item.getId()==1){
				ob[1].SetActive(true);
				anni[1].enabled = true;
				anni[1].Play("chaidau", -1, 0f);
			}else if (item.getId()==2){
				ob[2].SetActive(true);
			}else if (item.getId()==3){
				ob[3].SetActive(true);
				anni[3].enabled = true;
				anni[3].Play("bong_phan", -1, 0f);
			}else if (item.getId()==4){
				// Id 4 pairs ob[4] with anni[2], so the indices differ here.
				ob[4].SetActive(true);
				anni[2].enabled = true;
				anni[2].Play("boikem", -1, 0f);
			}
		}
	}
}
