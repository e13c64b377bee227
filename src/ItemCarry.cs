using UnityEngine;

/// <summary>
/// Id of a bath tool that is dragged onto the pet; its drag comes from a Holdable on the same object.
/// </summary>
public class ItemCarry : MonoBehaviour {

	public int id;

	public int getId(){
		return id;
	}
}
