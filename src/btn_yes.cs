/*
 * Quits the application when clicked.
 */
using UnityEngine;

public class btn_yes : MonoBehaviour {

	void OnMouseDown()
    {

        Application.Quit();
    }

}
