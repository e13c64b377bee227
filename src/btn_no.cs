/*
 * On click, sets paraGlobal.enablePress to true and plays the popup's AnimationOut.
 */
using UnityEngine;

public class btn_no : MonoBehaviour {

    public PopupAni popup;
	void OnMouseDown()
    {
        paraGlobal.enablePress = true;
        popup.AnimationOut();
        Debug.Log("No");
    }
}
