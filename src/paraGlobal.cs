/*
 * Static flags and counters shared across scenes. getID maps a scene and item tag to the slot
 * index that BigHero and Items_Choise_Container use.
 */
using UnityEngine;

public class paraGlobal : MonoBehaviour {

	public static bool sound = true;
	public static bool enablePress = true;
	public static bool EnableParticle = true;
	public static int NADMOB = 0;
	public static bool enableVoiHoasen = true;


	public enum ITEM_TAG{
		kinh = 0,
		vong = 1, 
		mu = 2,
		tui_left = 3, 
		tui_right = 4,
		ao = 5,
		giay = 6,
		tuitay = 7
	};

	public enum SCENE{
		cute = 0
	}

	//style man cute

	public static int w = 480;
	public static int h = 800;

	public static int getID(SCENE scene , ITEM_TAG tag){
		int i = 0;
		// The slot order differs from the enum values: tui_right (4) maps to 6 and ao (5) maps to
		// 4. Any other scene returns 0.
		if (scene == SCENE.cute) {
			if(tag == ITEM_TAG.kinh){
				i = 0;
			}else if(tag == ITEM_TAG.vong){
				i = 1;
			}else if(tag == ITEM_TAG.mu){
				i= 2;
			}else if(tag == ITEM_TAG.tui_left){
				i = 3;
			}else if(tag == ITEM_TAG.ao){
				i = 4;
			}else if(tag == ITEM_TAG.giay){
				i = 5;
			}else if(tag == ITEM_TAG.tui_right){
				i = 6;
			}else if(tag == ITEM_TAG.tuitay){
				i = 7;
			}
		}
		return i;
	}
}
