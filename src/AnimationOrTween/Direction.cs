/*
 * Play directions, signed so that negating a value swaps Reverse and Forward.
 */
namespace AnimationOrTween
{
	public enum Direction { Reverse = -1 , Toggle = 0 , Forward = 1 }
}
