/*
 * Disable choices, signed to match the Reverse and Forward values of Direction.
 */
namespace AnimationOrTween
{
	public enum DisableCondition { DisableAfterReverse = -1, DoNotDisable = 0 , DisableAfterForward = 1 }
}
