/*
 * Holdable item whose hold swaps any hint for one at vitri and whose release hides it.
 */
using UnityEngine;

public class move : Holdable {
	public Transform vitri;
	public override void Prepare(){}
	public override void StartHold(){
		HintController.current.hide();
		HintController.current.showHintOne(vitri.position);
	}
	public override void Holding(){}
	public override void FinishHold(){
		HintController.current.hide();

	}
	public override void Moving(){}
	public override void End(){}
}
