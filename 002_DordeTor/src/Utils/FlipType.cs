/*
 * Flip directions: None is 0, Horizontal is 1 and Vertical is 2.
 */
namespace DordeTor.Utils
{
	public enum FlipType
	{
		None = 0,
		Horizontal = 1,
		Vertical = 2
	}
}
