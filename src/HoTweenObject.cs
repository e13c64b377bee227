/*
 * Holds a HOTween ease type set in the Inspector, defaulting to EaseInOutBack.
 */
using UnityEngine;
using Holoville.HOTween;

public class HoTweenObject : MonoBehaviour
{

    public EaseType type = EaseType.EaseInOutBack;
	
}
